// Stand-in for the core library's capture context and mode, native and unified. A context holds
// the modes that were added to it; it needs no licence key here.
using System.Collections.Generic;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Core.Capture
{
    public interface IDataCaptureMode
    {
        DataCaptureContext Context { get; }
    }

    /// <summary>
    /// Lets the context tell a mode that it joined.
    /// </summary>
    internal interface IContextBoundMode
    {
        void JoinContext(DataCaptureContext context);
    }

    public class DataCaptureContext : Java.Lang.Object
    {
        private readonly List<IDataCaptureMode> modes = new List<IDataCaptureMode>();

        public IReadOnlyList<IDataCaptureMode> Modes => modes;

        public void AddMode(IDataCaptureMode mode)
        {
            ArgumentValidation.RequireNotNull(mode, nameof(mode));
            if (!modes.Contains(mode))
            {
                modes.Add(mode);
            }
            (mode as IContextBoundMode)?.JoinContext(this);
        }
    }
}

namespace Evsanix.DataCapture.Core.Capture.Unified
{
    public interface IDataCaptureMode
    {
    }

    /// <summary>
    /// Makes its native twin and registers the pair both ways.
    /// </summary>
    public class DataCaptureContext
    {
        public DataCaptureContext()
        {
            var native = new Evsanix.DataCapture.Core.Capture.DataCaptureContext();
            DependencyRegistry<Evsanix.DataCapture.Core.Capture.DataCaptureContext>.Add(this, native);
            DependencyRegistry<DataCaptureContext>.Add(native, this);
        }
    }
}

namespace Evsanix.DataCapture.Core.Capture.Unified.Implementation
{
    public static class Extensions
    {
        /// <summary>
        /// A Xamarin.Forms Image whose source reads the bitmap's encoded bytes.
        /// </summary>
        public static Xamarin.Forms.Image FromNative(Android.Graphics.Bitmap bitmap)
        {
            ArgumentValidation.RequireNotNull(bitmap, nameof(bitmap));
            byte[] data = bitmap.EncodedImage;
            return new Xamarin.Forms.Image
            {
                Source = Xamarin.Forms.ImageSource.FromStream(() => new System.IO.MemoryStream(data, false))
            };
        }
    }
}
