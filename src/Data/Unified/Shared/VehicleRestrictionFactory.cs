using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Implementation;

namespace Evsanix.DataCapture.ID.Data.Unified.Shared
{
    /// <summary>
    /// Builds unified vehicle restrictions from platform ones and links the two in the registry.
    /// </summary>
    internal static class VehicleRestrictionFactory
    {
        /// <summary>
        /// Always true here.
        /// </summary>
        public static bool IsSupported => true;

        public static VehicleRestriction Create(Evsanix.DataCapture.ID.Data.VehicleRestriction nativeInstance)
        {
            // Checked before anything is built, so a null never reaches the registry.
            ArgumentValidation.RequireNotNull(nativeInstance);
            var implementation = new VehicleRestrictionImplementation(nativeInstance);
            var result = new VehicleRestriction(implementation);
            // Registered both ways, so a lookup from either object finds its partner.
            DependencyRegistry<VehicleRestriction>.Add(nativeInstance, result);
            DependencyRegistry<Evsanix.DataCapture.ID.Data.VehicleRestriction>.Add(result, nativeInstance);

            return result;
        }
    }
}
