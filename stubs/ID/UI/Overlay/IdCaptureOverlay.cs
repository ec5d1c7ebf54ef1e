// Stand-in for the native ID library's IdCaptureOverlay. No renderer runs here: the overlay holds
// the styles, brushes and hints that it is given, on the mode it was made for.
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Style;
using Color = Xamarin.Forms.Color;

namespace Evsanix.DataCapture.ID.UI.Overlay
{
    public class IdCaptureOverlay : Java.Lang.Object, Core.UI.Overlay.IDataCaptureOverlay
    {
        public static Brush DefaultCapturedBrush { get; } = new Brush(Color.FromRgba(0.16, 0.85, 0.49, 0.2), Color.FromRgb(0.16, 0.85, 0.49), 1f);

        public static Brush DefaultLocalizedBrush { get; } = new Brush(Color.FromRgba(1.0, 1.0, 1.0, 0.2), Color.White, 1f);

        public static Brush DefaultRejectedBrush { get; } = new Brush(Color.FromRgba(0.98, 0.27, 0.27, 0.2), Color.FromRgb(0.98, 0.27, 0.27), 1f);

        private IdCaptureOverlay(Capture.IdCapture idCapture)
        {
            IdCapture = idCapture;
        }

        /// <summary>
        /// Makes the overlay for the mode and adds it to the view when one is given.
        /// </summary>
        public static IdCaptureOverlay Create(Capture.IdCapture idCapture, Core.UI.DataCaptureView view)
        {
            var overlay = new IdCaptureOverlay(ArgumentValidation.RequireNotNull(idCapture, nameof(idCapture)));
            view?.AddOverlay(overlay);
            return overlay;
        }

        public Capture.IdCapture IdCapture { get; }

        public IdLayoutStyle IdLayoutStyle { get; set; } = IdLayoutStyle.Rounded;

        public IdLayoutLineStyle IdLayoutLineStyle { get; set; } = IdLayoutLineStyle.Light;

        public TextHintPosition TextHintPosition { get; set; } = TextHintPosition.AboveViewfinder;

        public bool ShowTextHints { get; set; } = true;

        public Brush CapturedBrush { get; set; } = DefaultCapturedBrush;

        public Brush LocalizedBrush { get; set; } = DefaultLocalizedBrush;

        public Brush RejectedBrush { get; set; } = DefaultRejectedBrush;

        public string FrontSideTextHint { get; private set; }

        public string BackSideTextHint { get; private set; }

        public void SetFrontSideTextHint(string text) => FrontSideTextHint = ArgumentValidation.RequireNotNull(text, nameof(text));

        public void SetBackSideTextHint(string text) => BackSideTextHint = ArgumentValidation.RequireNotNull(text, nameof(text));
    }
}
