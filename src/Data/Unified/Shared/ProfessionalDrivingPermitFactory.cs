using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Implementation;

namespace Evsanix.DataCapture.ID.Data.Unified.Shared
{
    /// <summary>
    /// Builds unified professional driving permits from platform ones and links the two in the registry.
    /// </summary>
    internal static class ProfessionalDrivingPermitFactory
    {
        /// <summary>
        /// Always true here.
        /// </summary>
        public static bool IsSupported => true;

        public static ProfessionalDrivingPermit Create(Evsanix.DataCapture.ID.Data.ProfessionalDrivingPermit nativeInstance)
        {
            // Checked before anything is built, so a null never reaches the registry.
            ArgumentValidation.RequireNotNull(nativeInstance);
            var implementation = new ProfessionalDrivingPermitImplementation(nativeInstance);
            var result = new ProfessionalDrivingPermit(implementation);
            // Registered both ways, so a lookup from either object finds its partner.
            DependencyRegistry<ProfessionalDrivingPermit>.Add(nativeInstance, result);
            DependencyRegistry<Evsanix.DataCapture.ID.Data.ProfessionalDrivingPermit>.Add(result, nativeInstance);

            return result;
        }
    }
}
