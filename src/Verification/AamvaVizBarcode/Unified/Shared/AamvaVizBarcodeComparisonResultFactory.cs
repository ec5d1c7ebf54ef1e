/*
 * Builds public AAMVA comparison results from native ones. It wraps the native result in an
 * adapter, wraps that in the public type, and records the pair in both dependency registries.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified.Implementation;
using Verification = Evsanix.DataCapture.ID.Verification.AamvaVizBarcode;

namespace Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified.Shared
{
    internal class AamvaVizBarcodeComparisonResultFactory
    {
        /// <summary>
        /// Virtual, and read by the public result's IsSupported.
        /// </summary>
        public virtual bool IsSupported => true;
        
        public static AamvaVizBarcodeComparisonResult Create(Verification::AamvaVizBarcodeComparisonResult nativeInstance)
        {
            ArgumentValidation.RequireNotNull(nativeInstance);
            var implementation = new AamvaVizBarcodeComparisonResultImplementation(nativeInstance);
            var result = new AamvaVizBarcodeComparisonResult(implementation);
            // Registers the public result keyed by the native one, then the native result keyed by
            // the public one.
            DependencyRegistry<AamvaVizBarcodeComparisonResult>.Add(nativeInstance, result);
            DependencyRegistry<Verification::AamvaVizBarcodeComparisonResult>.Add(result, nativeInstance);
            
            return result;
        }
    }
}
