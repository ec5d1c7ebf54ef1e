/*
 * Adapts a platform verification result to the abstract result type that the public wrapper reads.
 * It keeps the platform object, checked with RequireNotNull, and reads AllChecksPassed from it on
 * every access.
 */
using Evsanix.DataCapture.ID.Verification.AamvaBarcode.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.ID.Data;
using Evsanix.DataCapture.ID.Data.Unified;
using Evsanix.DataCapture.ID.Data.Unified.Implementation;

namespace Evsanix.DataCapture.ID.Verification.AamvaBarcode.Unified.Implementation
{
    internal class AamvaBarcodeVerificationResultImplementation : AamvaBarcodeVerificationResultAbstract
    {
        /// <summary>
        /// The private setter, assigned only in the constructor, keeps this fixed after
        /// construction.
        /// </summary>
        public Verification.AamvaBarcode.AamvaBarcodeVerificationResult PlatformImpl { get; private set; }

        public AamvaBarcodeVerificationResultImplementation(Verification.AamvaBarcode.AamvaBarcodeVerificationResult nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override bool AllChecksPassed => PlatformImpl.AllChecksPassed;
    }
}
