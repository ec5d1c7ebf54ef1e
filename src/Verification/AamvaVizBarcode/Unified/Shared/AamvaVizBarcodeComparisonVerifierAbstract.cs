/*
 * Internal contract for verifier implementations: turn a unified captured ID into a comparison
 * result.
 */
using Evsanix.DataCapture.ID.Data.Unified;

namespace Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified.Shared
{
    internal abstract class AamvaVizBarcodeComparisonVerifierAbstract
    {
        public abstract AamvaVizBarcodeComparisonResult Verify(CapturedId id); 
    }
}
