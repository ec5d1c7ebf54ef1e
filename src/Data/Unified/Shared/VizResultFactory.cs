using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Implementation;

namespace Evsanix.DataCapture.ID.Data.Unified.Shared
{
    /// <summary>
    /// Builds unified VIZ results from platform ones and links the two in the registry.
    /// </summary>
    internal static class VizResultFactory
    {
        /// <summary>
        /// Always true here.
        /// </summary>
        public static bool IsSupported => true;

        public static VizResult Create(Evsanix.DataCapture.ID.Data.VizResult nativeInstance)
        {
            // Checked before anything is built, so a null never reaches the registry.
            ArgumentValidation.RequireNotNull(nativeInstance);
            var implementation = new VizResultImplementation(nativeInstance);
            var result = new VizResult(implementation);
            // Registered both ways, so a lookup from either object finds its partner.
            DependencyRegistry<VizResult>.Add(nativeInstance, result);
            DependencyRegistry<Evsanix.DataCapture.ID.Data.VizResult>.Add(result, nativeInstance);

            return result;
        }
    }
}
