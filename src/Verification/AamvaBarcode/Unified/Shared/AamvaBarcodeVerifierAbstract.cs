/*
 * Abstract verifier contract with one asynchronous method. It takes a public CapturedId and
 * produces the public result; the public verifier calls it and the platform class implements it.
 */
using System.Threading.Tasks;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified;
using Evsanix.DataCapture.ID.Verification.AamvaBarcode.Unified;
using Evsanix.DataCapture.ID.Verification.AamvaBarcode.Unified.Shared;

namespace Evsanix.DataCapture.ID.Verification.AamvaBarcode.Unified.Shared
{
    internal abstract class AamvaBarcodeVerifierAbstract
    {
        public abstract Task<AamvaBarcodeVerificationResult> VerifyCapturedIdAsync(CapturedId capturedId);
    }
}
