using Xamarin.Forms;

namespace Evsanix.DataCapture.ID.Data.Unified.Shared
{
    /// <summary>
    /// The contract an images backend must fill; every image is a Forms Image, or null when absent.
    /// </summary>
    internal abstract class IdImagesAbstract
    {
        public abstract Image Face { get; }

        public abstract Image Frame { get; }

        public abstract Image GetCroppedDocument(IdSide side);

        public abstract Image GetFrame(IdSide side);
    }
}
