/*
 * Wraps a platform-native ID capture overlay behind the unified overlay API. The constructor
 * builds the native overlay from the native capture mode and an optional native view, then
 * registers the unified and native objects with each other in DependencyRegistry. Layout,
 * line-style and hint-position properties convert enums with FromNative/ToNative and read or write
 * the native overlay directly. Brush properties translate through the registry instead: getters
 * fall back to a default brush, and setters only apply brushes that already have a native
 * counterpart.
 */
using Evsanix.DataCapture.ID.Capture.Unified;
using Evsanix.DataCapture.ID.Unified.Implementation;
using Evsanix.DataCapture.ID.UI.Unified.Shared;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Overlay.Unified;
using Evsanix.DataCapture.Core.UI.Style.Unified;

namespace Evsanix.DataCapture.ID.UI.Unified.Implementation
{
    class IdCaptureOverlayImplementation : IdCaptureOverlayAbstract
    {
        /// <summary>
        /// Assigned once in the constructor. Every property and method below reads or writes this
        /// native overlay, so it is the only state the class holds.
        /// </summary>
        public ID.UI.Overlay.IdCaptureOverlay PlatformImpl { get; private set; }

        /// <summary>
        /// Delegates with a null view, so the overlay is created without being attached to any
        /// view.
        /// </summary>
        public IdCaptureOverlayImplementation(IdCapture idCapture, IdCaptureOverlay overlay)
                : this(idCapture, null, overlay)
        {
        }

        public IdCaptureOverlayImplementation(IdCapture idCapture, global::Evsanix.DataCapture.Core.UI.Unified.DataCaptureView view, IdCaptureOverlay overlay)
        {
            // Both checks run before any native object is created or registered.
            idCapture.RequireNotNull(nameof(idCapture));
            overlay.RequireNotNull(nameof(overlay));
            // The TryGet result is ignored. When no mapping is found, nativeView keeps its default
            // value and is passed on as is.
            DependencyRegistry<global::Evsanix.DataCapture.Core.UI.DataCaptureView>.TryGet(view, out var nativeView);
            // The cast requires idCapture.Current to be an IdCaptureImplementation. Any other type
            // throws InvalidCastException before anything is registered.
            PlatformImpl = ID.UI.Overlay.IdCaptureOverlay.Create(((Capture.Unified.Implementation.IdCaptureImplementation)idCapture.Current).PlatformImpl, nativeView);
            // Maps native to unified, so code holding only the native overlay can find this
            // unified overlay.
            DependencyRegistry<IdCaptureOverlay>.Add(PlatformImpl, overlay);
            // Maps the reverse direction, from unified overlay to native, under the general
            // overlay interface.
            DependencyRegistry<global::Evsanix.DataCapture.Core.UI.Overlay.IDataCaptureOverlay>.Add(overlay, PlatformImpl);
            // Attaches the overlay only when a view was supplied; the null-conditional skips this
            // step otherwise.
            view?.AddOverlay(overlay);
        }

        public override IdLayoutStyle IdLayoutStyle
        {
            get
            {
                return PlatformImpl.IdLayoutStyle.FromNative();
            }
            set
            {
                PlatformImpl.IdLayoutStyle = value.ToNative();
            }
        }

        public override IdLayoutLineStyle IdLayoutLineStyle
        {
            get
            {
                return PlatformImpl.IdLayoutLineStyle.FromNative();
            }
            set
            {
                PlatformImpl.IdLayoutLineStyle = value.ToNative();
            }
        }

        public override TextHintPosition TextHintPosition
        {
            get
            {
                return PlatformImpl.TextHintPosition.FromNative();
            }
            set
            {
                PlatformImpl.TextHintPosition = value.ToNative();
            }
        }

        public override bool ShowTextHints
        {
            get
            {
                return PlatformImpl.ShowTextHints;
            }
            set
            {
                PlatformImpl.ShowTextHints = value;
            }
        }

        public override global::Evsanix.DataCapture.Core.UI.Style.Unified.Brush CapturedBrush
        {
            get
            {
                DependencyRegistry<global::Evsanix.DataCapture.Core.UI.Style.Unified.Brush>.TryGet(PlatformImpl.CapturedBrush, out var unifiedBrush);
                // If the native brush has no unified mapping, for example after the native side
                // set its own brush, the default captured brush is returned.
                return unifiedBrush ?? DefaultCapturedBrush();
            }
            set
            {
                value.RequireNotNull(nameof(CapturedBrush));

                // A brush with no registered or non-null native counterpart is silently ignored.
                // The native brush stays unchanged, so the getter keeps returning the previous
                // brush.
                if (DependencyRegistry<global::Evsanix.DataCapture.Core.UI.Style.Brush>.TryGet(value, out var nativeBrush) && nativeBrush != null)
                {
                    PlatformImpl.CapturedBrush = nativeBrush;
                }
            }
        }

        public override global::Evsanix.DataCapture.Core.UI.Style.Unified.Brush LocalizedBrush
        {
            get
            {
                DependencyRegistry<global::Evsanix.DataCapture.Core.UI.Style.Unified.Brush>.TryGet(PlatformImpl.LocalizedBrush, out var unifiedBrush);
                return unifiedBrush ?? DefaultLocalizedBrush();
            }
            set
            {
                value.RequireNotNull(nameof(LocalizedBrush));

                if (DependencyRegistry<global::Evsanix.DataCapture.Core.UI.Style.Brush>.TryGet(value, out var nativeBrush) && nativeBrush != null)
                {
                    PlatformImpl.LocalizedBrush = nativeBrush;
                }
            }
        }

        public override global::Evsanix.DataCapture.Core.UI.Style.Unified.Brush RejectedBrush
        {
            get
            {
                DependencyRegistry<global::Evsanix.DataCapture.Core.UI.Style.Unified.Brush>.TryGet(PlatformImpl.RejectedBrush, out var unifiedBrush);
                return unifiedBrush ?? DefaultRejectedBrush();
            }
            set
            {
                value.RequireNotNull(nameof(RejectedBrush));

                if (DependencyRegistry<global::Evsanix.DataCapture.Core.UI.Style.Brush>.TryGet(value, out var nativeBrush) && nativeBrush != null)
                {
                    PlatformImpl.RejectedBrush = nativeBrush;
                }
            }
        }

        public override void SetFrontSideTextHint(string text)
        {
            // Passes the text to the native overlay unchanged, without any checks here.
            PlatformImpl.SetFrontSideTextHint(text); 
        }

        public override void SetBackSideTextHint(string text)
        {
            PlatformImpl.SetBackSideTextHint(text);
        }
    }
}
