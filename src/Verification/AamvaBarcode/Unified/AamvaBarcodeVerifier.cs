/*
 * Public entry point for verifying a captured ID. Create checks platform support, then builds a
 * verifier whose implementation comes from a swappable static factory and is bound to the given
 * DataCaptureContext. VerifyCapturedIdAsync checks the CapturedId with RequireNotNull, hands it to
 * that implementation and returns the implementation's task as is. No state is shared between
 * calls beyond the implementation created once in the constructor.
 */
using System.Threading.Tasks;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.ID.Data.Unified;
using Evsanix.DataCapture.ID.Verification.AamvaBarcode.Unified.Shared;

namespace Evsanix.DataCapture.ID.Verification.AamvaBarcode.Unified
{
    public class AamvaBarcodeVerifier
    {
        /// <summary>
        /// Internal and settable, so IsSupported and every later construction can use another
        /// factory.
        /// </summary>
        internal static AamvaBarcodeVerifierFactory Factory { get; set; } = new AamvaBarcodeVerifierFactory();
        
        private readonly AamvaBarcodeVerifierAbstract implementation;

        internal AamvaBarcodeVerifier(DataCaptureContext context)
        {
            // The factory invokes its creator with ?., so it can return null; the object still
            // constructs, and Current throws on first use.
            implementation = Factory.Create(context, this);
        }

        public static bool IsSupported => Factory.IsSupported;

        /// <summary>
        /// context is handed to the factory as given.
        /// </summary>
        public static AamvaBarcodeVerifier Create(DataCaptureContext context)
        {
            if (!IsSupported)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }

            return new AamvaBarcodeVerifier(context);
        }

        public Task<AamvaBarcodeVerificationResult> VerifyCapturedIdAsync(CapturedId capturedId)
        {
            return Current.VerifyCapturedIdAsync(ArgumentValidation.RequireNotNull(capturedId, nameof(capturedId)));
        }

        internal AamvaBarcodeVerifierAbstract Current => implementation
                                                   ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
