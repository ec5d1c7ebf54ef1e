using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Implementation;

namespace Evsanix.DataCapture.ID.Data.Unified.Shared
{
    /// <summary>
    /// Builds unified barcode results from platform ones and links the two in the registry.
    /// </summary>
    internal static class BarcodeResultFactory
    {
        /// <summary>
        /// Always true here.
        /// </summary>
        public static bool IsSupported => true;

        public static BarcodeResult Create(Evsanix.DataCapture.ID.Data.BarcodeResult nativeInstance)
        {
            // Checked before anything is built, so a null never reaches the registry.
            ArgumentValidation.RequireNotNull(nativeInstance);
            var implementation = new BarcodeResultImplementation(nativeInstance);
            var result = new BarcodeResult(implementation);
            // Registered both ways, so a lookup from either object finds its partner.
            DependencyRegistry<BarcodeResult>.Add(nativeInstance, result);
            DependencyRegistry<Evsanix.DataCapture.ID.Data.BarcodeResult>.Add(result, nativeInstance);

            return result;
        }
    }
}
