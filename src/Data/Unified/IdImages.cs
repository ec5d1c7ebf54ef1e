using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;
using Xamarin.Forms;

namespace Evsanix.DataCapture.ID.Data.Unified
{
    /// <summary>
    /// Container for document and facial images in form of <see cref="Xamarin.Forms.Image"/>,
    /// as read by <see cref="Capture.Unified.IdCapture"/>.
    /// </summary>
    /// <see cref="Xamarin.Forms.Image"/>
    public class IdImages
    {
        /// <summary>
        /// Face, Frame and the per-side images are fetched from this object on every access,
        /// including the IdSide overloads. Nothing is cached here.
        /// </summary>
        readonly IdImagesAbstract implementation;

        /// <summary>
        /// Only code inside the library can create instances. The argument goes through
        /// ArgumentValidation.RequireNotNull with its parameter name and the ".ctor" label.
        /// </summary>
        internal IdImages(IdImagesAbstract implementation)
        {
            this.implementation = ArgumentValidation.
              RequireNotNull(implementation, nameof(implementation), ".ctor",
                             "/Volumes/EngData/builds/data-capture-sdk/frameworks/xamarin/plugin/forms/GalreLia/API/Data/IdImages.cs",
                             currentLine: 21);
        }

        /// <summary>
        /// Whether this type is currently supported on this device.
        /// Allows you to check whether this type is available at runtime.
        /// </summary>
        public static bool IsSupported => IdImagesFactory.IsSupported;

        /// <summary>
        /// Face image from the scanned document.
        /// </summary>
        public Image Face => Current.Face;

        /// <summary>
        /// Full frame captured when the details were recognized.
        /// </summary>
        public Image Frame => Current.Frame;

        /// <summary>
        /// Cropped document image.
        /// </summary>
        public Image GetCroppedDocument(IdSide side) => Current.GetCroppedDocument(side);

        /// <summary>
        /// Frame captured when the details for a given side of a document were recognized.
        /// </summary>
        public Image GetFrame(IdSide side) => Current.GetFrame(side);

        /// <summary>
        /// Single access point for all images. The throw runs only when implementation is null, and
        /// raises the exception from ArgumentValidation.NotImplementedInReferenceAssembly.
        /// </summary>
        internal IdImagesAbstract Current
        {
            get
            { return implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly(); }
        }
    }
}
