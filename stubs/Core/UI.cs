// Stand-in for the core library's view, overlays and brushes, native and unified. No renderer
// runs here: the native view holds the overlays it is given, and the unified DataCaptureView plays
// its renderer's part by sending "InitializeOverlay" when it comes up (when it gets a parent).
using System.Collections.Generic;
using Evsanix.DataCapture.Core.Additions;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Overlay
{
    public interface IDataCaptureOverlay
    {
    }
}

namespace Evsanix.DataCapture.Core.UI.Overlay.Unified
{
    public interface IDataCaptureOverlay
    {
    }
}

namespace Evsanix.DataCapture.Core.UI
{
    public class DataCaptureView : Java.Lang.Object
    {
        private readonly List<Overlay.IDataCaptureOverlay> overlays = new List<Overlay.IDataCaptureOverlay>();

        public IReadOnlyList<Overlay.IDataCaptureOverlay> Overlays => overlays;

        public void AddOverlay(Overlay.IDataCaptureOverlay overlay)
        {
            ArgumentValidation.RequireNotNull(overlay, nameof(overlay));
            if (!overlays.Contains(overlay))
            {
                overlays.Add(overlay);
            }
        }

        public void RemoveOverlay(Overlay.IDataCaptureOverlay overlay)
        {
            overlays.Remove(overlay);
        }
    }
}

namespace Evsanix.DataCapture.Core.UI.Unified
{
    public class DataCaptureView : View
    {
        public DataCaptureView()
        {
            var native = new Evsanix.DataCapture.Core.UI.DataCaptureView();
            DependencyRegistry<Evsanix.DataCapture.Core.UI.DataCaptureView>.Add(this, native);
            DependencyRegistry<DataCaptureView>.Add(native, this);
        }

        private Evsanix.DataCapture.Core.UI.DataCaptureView Native =>
            DependencyRegistry<Evsanix.DataCapture.Core.UI.DataCaptureView>.Get(this);

        /// <summary>
        /// Adds the overlay's native twin to the native view and makes this view the overlay's
        /// parent.
        /// </summary>
        public void AddOverlay(Overlay.Unified.IDataCaptureOverlay overlay)
        {
            ArgumentValidation.RequireNotNull(overlay, nameof(overlay));
            Native.AddOverlay(DependencyRegistry<Overlay.IDataCaptureOverlay>.Get(overlay));
            if (overlay is Element element)
            {
                element.Parent = this;
            }
        }

        public void RemoveOverlay(Overlay.Unified.IDataCaptureOverlay overlay)
        {
            ArgumentValidation.RequireNotNull(overlay, nameof(overlay));
            if (DependencyRegistry<Overlay.IDataCaptureOverlay>.TryGet(overlay, out var native))
            {
                Native.RemoveOverlay(native);
            }
            if (overlay is Element element && element.Parent == this)
            {
                element.Parent = null;
            }
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (Parent != null)
            {
                MessagingCenter.Send(this, "InitializeOverlay");
            }
        }
    }
}

namespace Evsanix.DataCapture.Core.UI.Style
{
    public class Brush : Java.Lang.Object
    {
        public Brush(Color fillColor, Color strokeColor, float strokeWidth)
        {
            FillColor = fillColor;
            StrokeColor = strokeColor;
            StrokeWidth = strokeWidth;
        }

        public Color FillColor { get; }

        public Color StrokeColor { get; }

        public float StrokeWidth { get; }
    }
}

namespace Evsanix.DataCapture.Core.UI.Style.Unified
{
    /// <summary>
    /// A brush that an app makes gets a native twin; both are registered both ways.
    /// </summary>
    public class Brush
    {
        public static Shared.BrushFactory Factory { get; } = new Shared.BrushFactory();

        public Brush(Color fillColor, Color strokeColor, float strokeWidth)
            : this(new Evsanix.DataCapture.Core.UI.Style.Brush(fillColor, strokeColor, strokeWidth))
        {
        }

        internal Brush(Evsanix.DataCapture.Core.UI.Style.Brush native)
        {
            DependencyRegistry<Evsanix.DataCapture.Core.UI.Style.Brush>.Add(this, native);
            DependencyRegistry<Brush>.Add(native, this);
        }
    }
}

namespace Evsanix.DataCapture.Core.UI.Style.Unified.Shared
{
    public class BrushFactory
    {
        public Brush Create(Evsanix.DataCapture.Core.UI.Style.Brush nativeBrush) =>
            nativeBrush == null ? null : new Brush(nativeBrush);
    }
}
