/*
 * Defines what an ID capture overlay implementation must expose: layout and line style, text hint
 * position and visibility, the brushes for captured, localized and rejected states, and hint text
 * per document side, plus static providers of default brushes.
 */
using System;
using Evsanix.DataCapture.Core.UI.Style.Unified;
using Evsanix.DataCapture.ID.UI.Overlay;

namespace Evsanix.DataCapture.ID.UI.Unified.Shared
{
    abstract class IdCaptureOverlayAbstract
    {
        /// <summary>
        /// These providers stay null until IdCaptureOverlayFactory's static constructor assigns
        /// them, and each call reruns the lookup.
        /// </summary>
        public static Func<Brush> DefaultCapturedBrush { get; set; }
        public static Func<Brush> DefaultLocalizedBrush { get; set; }
        public static Func<Brush> DefaultRejectedBrush { get; set; }

        public abstract IdLayoutStyle IdLayoutStyle { get; set; }

        public abstract IdLayoutLineStyle IdLayoutLineStyle { get; set; }

        public abstract TextHintPosition TextHintPosition { get; set; }

        public abstract bool ShowTextHints { get; set; }

        public abstract Brush CapturedBrush { get; set; }

        public abstract Brush LocalizedBrush { get; set; }

        public abstract Brush RejectedBrush { get; set; }

        public abstract void SetFrontSideTextHint(string text);
        public abstract void SetBackSideTextHint(string text);
    }
}
