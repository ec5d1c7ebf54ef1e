/*
 * Exposes the native ID images as Xamarin.Forms Image values. Each member fetches an Android
 * Bitmap from the native object and returns null when there is none. Otherwise it converts the
 * bitmap with the core FromNative extension. The side-specific methods first map IdSide to its
 * native value with ToNative.
 */
using Android.Graphics;
using Xamarin.Forms;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;
using Evsanix.DataCapture.ID.Unified.Implementation;

using CoreExtensions = Evsanix.DataCapture.Core.Capture.Unified.Implementation.Extensions;

namespace Evsanix.DataCapture.ID.Data.Unified.Implementation
{
    internal class IdImagesImplementation : IdImagesAbstract
    {
        public Evsanix.DataCapture.ID.Data.IdImages PlatformImpl { get; private set; }

        public IdImagesImplementation(Evsanix.DataCapture.ID.Data.IdImages nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override Image Face
        {
            get
            {
                // The bitmap is read once into a local, so the null check and the conversion both
                // use the same value.
                var faceBitmap = PlatformImpl.Face;
                if (faceBitmap == null) { return null; }
                return CoreExtensions.FromNative(faceBitmap);
            }
        }

        public override Image Frame
        {
            get
            {
                var frameBitmap = PlatformImpl.Frame;
                if (frameBitmap == null) { return null; }
                return CoreExtensions.FromNative(frameBitmap);
            }
        }

        /// <summary>
        /// The null check keeps FromNative from being called when the native side has no cropped
        /// image for the requested side.
        /// </summary>
        public override Image GetCroppedDocument(IdSide side)
        {
            Android.Graphics.Bitmap bitmap = PlatformImpl.GetCroppedDocument(side.ToNative());
            if (bitmap == null) { return null; }
            return CoreExtensions.FromNative(bitmap);
        }

        public override Image GetFrame(IdSide side)
        {
            Android.Graphics.Bitmap bitmap = PlatformImpl.GetFrame(side.ToNative());
            if (bitmap == null) { return null; }
            return CoreExtensions.FromNative(bitmap);
        }
    }
}
