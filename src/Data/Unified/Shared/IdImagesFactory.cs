using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Implementation;

namespace Evsanix.DataCapture.ID.Data.Unified.Shared
{
    /// <summary>
    /// Builds unified image containers from platform ones and links the two in the registry.
    /// </summary>
    internal static class IdImagesFactory
    {
        /// <summary>
        /// Always true here.
        /// </summary>
        public static bool IsSupported => true;

        public static IdImages Create(Evsanix.DataCapture.ID.Data.IdImages nativeInstance)
        {
            // Checked before anything is built, so a null never reaches the registry.
            ArgumentValidation.RequireNotNull(nativeInstance);
            var implementation = new IdImagesImplementation(nativeInstance);
            var result = new IdImages(implementation);
            // Registered both ways, so a lookup from either object finds its partner.
            DependencyRegistry<IdImages>.Add(nativeInstance, result);
            DependencyRegistry<Evsanix.DataCapture.ID.Data.IdImages>.Add(result, nativeInstance);

            return result;
        }
    }
}
