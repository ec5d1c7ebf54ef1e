/*
 * Internal contract for VIZ/MRZ verifier implementations: map a captured ID to a result.
 */
using Evsanix.DataCapture.ID.Data.Unified;

namespace Evsanix.DataCapture.ID.Verification.VizMrz.Unified.Shared
{
    internal abstract class VizMrzComparisonVerifierAbstract
    {
        public abstract VizMrzComparisonResult Verify(CapturedId capturedId); 
    }
}
