/*
 * Binds one unified AAMVA verifier to its own newly created native verifier. Verification unwraps
 * the unified captured ID to its native form, runs the native verifier, and wraps the native
 * result back into the public type.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Verification.AamvaVizBarcode;
using Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified.Shared;
using Data = Evsanix.DataCapture.ID.Data;

namespace Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified.Implementation
{
    internal class AamvaVizBarcodeComparisonVerifierImplementation : AamvaVizBarcodeComparisonVerifierAbstract
    {
        public Verification.AamvaVizBarcode.AamvaVizBarcodeComparisonVerifier PlatformImpl {
            get; 
            private set; 
        }

        public AamvaVizBarcodeComparisonVerifierImplementation(Unified.AamvaVizBarcodeComparisonVerifier verifier) {
            // The native verifier is created when the factory builds this implementation, during
            // the public verifier's constructor.
            PlatformImpl = Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.AamvaVizBarcodeComparisonVerifier.Create();
            // Records the pair in both typed registries: the unified verifier keyed by the native
            // one, and the native verifier keyed by the unified one.
            DependencyRegistry<Unified.AamvaVizBarcodeComparisonVerifier>.Add(PlatformImpl, verifier);
            DependencyRegistry<Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.AamvaVizBarcodeComparisonVerifier>
                .Add(verifier, PlatformImpl);
        }

        /// <summary>
        /// The native ID is the one that the captured ID's implementation wraps.
        /// </summary>
        public override AamvaVizBarcodeComparisonResult Verify(Data::Unified.CapturedId capturedId) {
            // Requires capturedId.Current to be a CapturedIdImplementation. Any other
            // implementation type makes this cast throw InvalidCastException.
            var native = ((Data::Unified.Implementation.CapturedIdImplementation)capturedId.Current).PlatformImpl;
            // The result factory wraps the native result and registers it before it is returned.
            return AamvaVizBarcodeComparisonResultFactory.Create(PlatformImpl.Verify(native));
        }
    }
}
