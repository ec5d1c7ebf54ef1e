using Xamarin.Forms;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified
{
    /// <summary>DataUnified.
    /// Contains data and image information read by <see cref="IdCapture" />.
    /// </summary>
    public partial class IdImages
    {
        private readonly IdImagesAbstract implementation;

        /// <summary>
        /// Wraps a platform implementation supplied by the library. RequireNotNull rejects null
        /// before it reaches the readonly field.
        /// </summary>
        internal IdImages(IdImagesAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        /// <summary>
        /// Indicates whether the <see cref="IdImages"/> feature is supported on the current platform.
        /// </summary>
        public static bool IsSupported => IdImagesFactory.IsSupported;
    }
}
