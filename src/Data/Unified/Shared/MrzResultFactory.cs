using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Implementation;

namespace Evsanix.DataCapture.ID.Data.Unified.Shared
{
    /// <summary>
    /// Builds unified MRZ results from platform ones and links the two in the registry.
    /// </summary>
    internal static class MrzResultFactory
    {
        /// <summary>
        /// Always true here.
        /// </summary>
        public static bool IsSupported => true;

        public static MrzResult Create(Evsanix.DataCapture.ID.Data.MrzResult nativeInstance)
        {
            // Checked before anything is built, so a null never reaches the registry.
            ArgumentValidation.RequireNotNull(nativeInstance);
            var implementation = new MrzResultImplementation(nativeInstance);
            var result = new MrzResult(implementation);
            // Registered both ways, so a lookup from either object finds its partner.
            DependencyRegistry<MrzResult>.Add(nativeInstance, result);
            DependencyRegistry<Evsanix.DataCapture.ID.Data.MrzResult>.Add(result, nativeInstance);

            return result;
        }
    }
}
