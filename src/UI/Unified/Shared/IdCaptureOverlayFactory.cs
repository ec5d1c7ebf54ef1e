/*
 * Builds the concrete overlay implementation behind the abstract contract, picking a creator that
 * does or does not take a DataCaptureView. Its static constructor fills in the three default-brush
 * providers on IdCaptureOverlayAbstract. Constructing this type to read IsSupported or call Create
 * therefore ensures those providers are set first.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Style.Unified;
using Evsanix.DataCapture.Core.UI.Unified;
using Evsanix.DataCapture.ID.Capture.Unified;
using Evsanix.DataCapture.ID.UI.Overlay;

namespace Evsanix.DataCapture.ID.UI.Unified.Shared
{
    class IdCaptureOverlayFactory
    {
        /// <summary>
        /// Both creators build the same implementation class and differ only in whether a view is
        /// passed through.
        /// </summary>
        static readonly Func<IdCapture, IdCaptureOverlay, IdCaptureOverlayAbstract> creatorWithoutView =
          (idCapture, overlay) => new Implementation.IdCaptureOverlayImplementation(idCapture, overlay);

        static readonly Func<IdCapture, DataCaptureView, IdCaptureOverlay, IdCaptureOverlayAbstract> creatorWithView =
          (idCapture, view, overlay) => new Implementation.IdCaptureOverlayImplementation(idCapture, view, overlay);

        static IdCaptureOverlayFactory()
        {
            IdCaptureOverlayAbstract.DefaultCapturedBrush = () =>
            {
                // A brush registered under the overlay's default value wins; otherwise one is made
                // from that same value. Because the lookup runs on every call, a registration
                // added later is still picked up.
                if (!DependencyRegistry<Brush>.TryGet(Overlay.IdCaptureOverlay.DefaultCapturedBrush, out var brush))
                {
                    brush = Brush.Factory.Create(Overlay.IdCaptureOverlay.DefaultCapturedBrush);
                }
                return brush;
            };

            IdCaptureOverlayAbstract.DefaultLocalizedBrush = () =>
            {
                if (!DependencyRegistry<Brush>.TryGet(Overlay.IdCaptureOverlay.DefaultLocalizedBrush, out var brush))
                {
                    brush = Brush.Factory.Create(Overlay.IdCaptureOverlay.DefaultLocalizedBrush);
                }
                return brush;
            };

            IdCaptureOverlayAbstract.DefaultRejectedBrush = () =>
            {
                if (!DependencyRegistry<Brush>.TryGet(Overlay.IdCaptureOverlay.DefaultRejectedBrush, out var brush))
                {
                    brush = Brush.Factory.Create(Overlay.IdCaptureOverlay.DefaultRejectedBrush);
                }
                return brush;
            };
        }

        /// <summary>
        /// True only when both creators and all three default-brush providers are non-null.
        /// </summary>
        public virtual bool IsSupported => creatorWithView != null && creatorWithoutView != null &&
          IdCaptureOverlayAbstract.DefaultCapturedBrush != null && IdCaptureOverlayAbstract.DefaultLocalizedBrush != null &&
          IdCaptureOverlayAbstract.DefaultRejectedBrush != null;

        public virtual IdCaptureOverlayAbstract Create(IdCapture idCapture, IdCaptureOverlay overlay) =>
          creatorWithoutView?.Invoke(idCapture, overlay);

        public virtual IdCaptureOverlayAbstract Create(IdCapture idCapture, DataCaptureView view, IdCaptureOverlay overlay) =>
          creatorWithView?.Invoke(idCapture, view, overlay);
    }
}
