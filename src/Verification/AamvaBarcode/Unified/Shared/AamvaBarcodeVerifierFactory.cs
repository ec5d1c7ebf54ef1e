/*
 * Creates verifier implementations through a static delegate that builds an
 * AamvaBarcodeVerifierImplementation. IsSupported reports whether that delegate is set. Create
 * invokes it and returns null when it is not. Both members are virtual, so a subclass assigned to
 * AamvaBarcodeVerifier.Factory can change either.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Verification.AamvaBarcode.Unified;
using Evsanix.DataCapture.ID.Verification.AamvaBarcode.Unified.Implementation;
using Evsanix.DataCapture.ID.Verification.AamvaBarcode.Unified.Shared;

namespace Evsanix.DataCapture.ID.Verification.AamvaBarcode.Unified.Shared
{
    // Declared inside the namespace, so it is found before the namespace Evsanix.DataCapture.Core.
    using Core = Evsanix.DataCapture.Core.Capture.Unified;

    internal class AamvaBarcodeVerifierFactory
    {
        /// <summary>
        /// Set once when the type initializes and never reassigned here, so IsSupported is true for
        /// this class as is.
        /// </summary>
        private static readonly Func<Core.DataCaptureContext, Verification.AamvaBarcode.Unified.AamvaBarcodeVerifier, AamvaBarcodeVerifierAbstract> creator =
            (context, verifier) => new AamvaBarcodeVerifierImplementation(context, verifier);

        public virtual bool IsSupported => creator != null;

        public virtual AamvaBarcodeVerifierAbstract Create(Core.DataCaptureContext context,
            Verification.AamvaBarcode.Unified.AamvaBarcodeVerifier verifier)
        {
            return creator?.Invoke(context, verifier);
        }
    }
}
