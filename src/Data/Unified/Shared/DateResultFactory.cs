using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Implementation;

namespace Evsanix.DataCapture.ID.Data.Unified.Shared
{
    /// <summary>
    /// Builds unified dates from platform ones and links the two in the registry.
    /// </summary>
    internal static class DateResultFactory
    {
        /// <summary>
        /// Always true here.
        /// </summary>
        public static bool IsSupported => true;

        public static DateResult Create(Evsanix.DataCapture.ID.Data.DateResult nativeInstance)
        {
            // Checked before anything is built, so a null never reaches the registry.
            ArgumentValidation.RequireNotNull(nativeInstance);
            var implementation = new DateResultImplementation(nativeInstance);
            var result = new DateResult(implementation);
            // Registered both ways, so a lookup from either object finds its partner.
            DependencyRegistry<DateResult>.Add(nativeInstance, result);
            DependencyRegistry<Evsanix.DataCapture.ID.Data.DateResult>.Add(result, nativeInstance);

            return result;
        }
    }
}
