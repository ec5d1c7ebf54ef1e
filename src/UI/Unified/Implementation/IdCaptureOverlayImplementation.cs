using Evsanix.DataCapture.ID.Capture.Unified;
using Evsanix.DataCapture.ID.Unified.Implementation;
using Evsanix.DataCapture.ID.UI.Unified.Shared;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Overlay.Unified;
using Evsanix.DataCapture.Core.UI.Style.Unified;

namespace Evsanix.DataCapture.ID.UI.Unified.Implementation
{
    /// <summary>
    /// Android-backed overlay that forwards every setting to PlatformImpl and keeps the unified and
    /// native overlays mapped to each other in DependencyRegistry.
    /// </summary>
    class IdCaptureOverlayImplementation : IdCaptureOverlayAbstract
    {
        public ID.UI.Overlay.IdCaptureOverlay PlatformImpl { get; private set; }

        /// <summary>
        /// Builds the overlay without a view, so the native overlay is created with a null view and
        /// nothing is attached.
        /// </summary>
        public IdCaptureOverlayImplementation(IdCapture idCapture, IdCaptureOverlay overlay)
                : this(idCapture, null, overlay)
        {
        }

        public IdCaptureOverlayImplementation(IdCapture idCapture, global::Evsanix.DataCapture.Core.UI.Unified.DataCaptureView view, IdCaptureOverlay overlay)
        {
            idCapture.RequireNotNull(nameof(idCapture));
            overlay.RequireNotNull(nameof(overlay));
            global::Evsanix.DataCapture.Core.UI.DataCaptureView nativeView = null;
            // When view is null or has no registered native view, nativeView stays null.
            DependencyRegistry<global::Evsanix.DataCapture.Core.UI.DataCaptureView>.TryGet(view, out nativeView);
            // Throws InvalidCastException if idCapture.Current is not an IdCaptureImplementation.
            PlatformImpl = ID.UI.Overlay.IdCaptureOverlay.Create(((Capture.Unified.Implementation.IdCaptureImplementation)idCapture.Current).PlatformImpl, nativeView);
            // Both directions are registered before the overlay is added to the view, so
            // native-to-unified and unified-to-native lookups already resolve at that point.
            DependencyRegistry<IdCaptureOverlay>.Add(PlatformImpl, overlay);
            DependencyRegistry<global::Evsanix.DataCapture.Core.UI.Overlay.IDataCaptureOverlay>.Add(overlay, PlatformImpl);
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
                global::Evsanix.DataCapture.Core.UI.Style.Unified.Brush uBrush = null;
                DependencyRegistry<global::Evsanix.DataCapture.Core.UI.Style.Unified.Brush>.TryGet(PlatformImpl.CapturedBrush, out uBrush);
                // A native brush with no registered unified counterpart falls back to the default
                // instead of returning null.
                return uBrush ?? DefaultCapturedBrush();
            }
            set
            {
                value.RequireNotNull(nameof(CapturedBrush));

                global::Evsanix.DataCapture.Core.UI.Style.Brush brush = null;
                // A unified brush with no registered native brush is silently ignored, so the
                // previous brush stays in effect.
                if (DependencyRegistry<global::Evsanix.DataCapture.Core.UI.Style.Brush>.TryGet(value, out brush) && brush != null)
                {
                    PlatformImpl.CapturedBrush = brush;
                }
            }
        }

        public override global::Evsanix.DataCapture.Core.UI.Style.Unified.Brush LocalizedBrush
        {
            get
            {
                global::Evsanix.DataCapture.Core.UI.Style.Unified.Brush uBrush = null;
                DependencyRegistry<global::Evsanix.DataCapture.Core.UI.Style.Unified.Brush>.TryGet(PlatformImpl.LocalizedBrush, out uBrush);
                // Same fallback to the default as CapturedBrush.
                return uBrush ?? DefaultLocalizedBrush();
            }
            set
            {
                value.RequireNotNull(nameof(LocalizedBrush));

                global::Evsanix.DataCapture.Core.UI.Style.Brush brush = null;
                // An unregistered brush leaves the current LocalizedBrush unchanged.
                if (DependencyRegistry<global::Evsanix.DataCapture.Core.UI.Style.Brush>.TryGet(value, out brush) && brush != null)
                {
                    PlatformImpl.LocalizedBrush = brush;
                }
            }
        }

        public override global::Evsanix.DataCapture.Core.UI.Style.Unified.Brush RejectedBrush
        {
            get
            {
                global::Evsanix.DataCapture.Core.UI.Style.Unified.Brush uBrush = null;
                DependencyRegistry<global::Evsanix.DataCapture.Core.UI.Style.Unified.Brush>.TryGet(PlatformImpl.RejectedBrush, out uBrush);
                // Same fallback to the default as CapturedBrush.
                return uBrush ?? DefaultRejectedBrush();
            }
            set
            {
                value.RequireNotNull(nameof(RejectedBrush));

                global::Evsanix.DataCapture.Core.UI.Style.Brush brush = null;
                // An unregistered brush leaves the current RejectedBrush unchanged.
                if (DependencyRegistry<global::Evsanix.DataCapture.Core.UI.Style.Brush>.TryGet(value, out brush) && brush != null)
                {
                    PlatformImpl.RejectedBrush = brush;
                }
            }
        }

        public override void SetFrontSideTextHint(string text)
        {
            PlatformImpl.SetFrontSideTextHint(text); 
        }

        public override void SetBackSideTextHint(string text)
        {
            PlatformImpl.SetBackSideTextHint(text);
        }
    }
}
