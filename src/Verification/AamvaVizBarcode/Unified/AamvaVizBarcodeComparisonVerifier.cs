/*
 * Public entry point for comparing a captured ID's VIZ with its AAMVA barcode. Create checks
 * support, the constructor asks the static Factory for an implementation bound to this wrapper,
 * and Verify hands the captured ID down to that implementation.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified.Shared;

namespace Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified
{
    public class AamvaVizBarcodeComparisonVerifier
    {
        private readonly AamvaVizBarcodeComparisonVerifierAbstract implementation;

        internal AamvaVizBarcodeComparisonVerifier() {
            // Passes this partly built wrapper so the implementation can register it against its
            // native verifier. A null return makes every later Verify throw through Current.
            implementation = Factory.Create(this);
        }

        public static bool IsSupported => Factory.IsSupported;

        public static AamvaVizBarcodeComparisonVerifier Create() {
            // Checked before construction, so an unsupported factory never gets its Create called.
            if (!IsSupported) {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            
            return new AamvaVizBarcodeComparisonVerifier();
        }

        /// <summary>
        /// The captured ID passes through RequireNotNull before it reaches the implementation.
        /// </summary>
        public AamvaVizBarcodeComparisonResult Verify(Data.Unified.CapturedId capturedId) => 
            Current.Verify(ArgumentValidation.RequireNotNull(capturedId));

        internal AamvaVizBarcodeComparisonVerifierAbstract Current =>
            implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
        
        internal static AamvaVizBarcodeComparisonVerifierFactory Factory { get; set; } =
            new AamvaVizBarcodeComparisonVerifierFactory();

    }
}
