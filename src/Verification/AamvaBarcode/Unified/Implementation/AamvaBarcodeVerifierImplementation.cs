/*
 * Bridges the public verifier to the platform verifier. The constructor finds the platform context
 * matching the public DataCaptureContext, creates a platform verifier from it, and registers the
 * pair in DependencyRegistry in both directions. VerifyCapturedIdAsync unwraps the public
 * CapturedId to its platform object and awaits the platform verification. It then wraps the
 * outcome first in AamvaBarcodeVerificationResultImplementation and then in the public result.
 */
using System;
using System.Threading.Tasks;
using Evsanix.DataCapture.ID.Verification.AamvaBarcode.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.ID.Data.Unified;
using Evsanix.DataCapture.ID.Data.Unified.Implementation;
using Evsanix.DataCapture.ID.Verification.AamvaBarcode.Unified;
using Evsanix.DataCapture.ID.Verification.AamvaBarcode;

namespace Evsanix.DataCapture.ID.Verification.AamvaBarcode.Unified.Implementation
{
    internal class AamvaBarcodeVerifierImplementation : AamvaBarcodeVerifierAbstract
    {
        public Verification.AamvaBarcode.AamvaBarcodeVerifier PlatformImpl { get; private set; }

        public AamvaBarcodeVerifierImplementation(DataCaptureContext context,
            Verification.AamvaBarcode.Unified.AamvaBarcodeVerifier verifier)
        {
            // Looks up the platform context stored in the registry for this public context.
            var nativeContext = DependencyRegistry<Evsanix.DataCapture.Core.Capture.DataCaptureContext>.Get(context);
            PlatformImpl = Verification.AamvaBarcode.AamvaBarcodeVerifier.Create(nativeContext);
            // The type argument is the type of the stored value: this call maps the platform
            // verifier to the public one, and the next maps public to platform. Either side can
            // therefore be found from the other.
            DependencyRegistry<Verification.AamvaBarcode.Unified.AamvaBarcodeVerifier>.Add(PlatformImpl, verifier);
            DependencyRegistry<Verification.AamvaBarcode.AamvaBarcodeVerifier>.Add(verifier, PlatformImpl);
        }

        public override async Task<Verification.AamvaBarcode.Unified.AamvaBarcodeVerificationResult> VerifyCapturedIdAsync(
            CapturedId capturedId)
        {
            // The cast expects the CapturedId to carry a CapturedIdImplementation. With any other
            // implementation, "as" yields null and reading PlatformImpl on the next line throws
            // NullReferenceException.
            var implementation = capturedId.Current as CapturedIdImplementation;
            Data.CapturedId nativeId = implementation.PlatformImpl;

            // ConfigureAwait(false) lets the continuation, which only wraps the result, run
            // without returning to the caller's synchronization context.
            var nativeResult = await PlatformImpl.VerifyCapturedIdAsync(nativeId).ConfigureAwait(false);

            return new Verification.AamvaBarcode.Unified.AamvaBarcodeVerificationResult(
                new AamvaBarcodeVerificationResultImplementation(nativeResult));
        }
    }
}
