/*
 * Public verification result that exposes a single pass/fail flag. It reads the flag through to an
 * internal implementation object supplied at construction. The readonly field keeps that object
 * fixed for the wrapper's lifetime.
 */
using Evsanix.DataCapture.ID.Verification.AamvaBarcode.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.ID.Verification.AamvaBarcode.Unified
{
    public class AamvaBarcodeVerificationResult
    {
        private readonly Shared.AamvaBarcodeVerificationResultAbstract implementation;
        
        internal AamvaBarcodeVerificationResult(AamvaBarcodeVerificationResultAbstract implementation)
        {
           this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        /// <summary>
        /// Delegates to the implementation on every read; nothing is cached.
        /// </summary>
        public bool AllChecksPassed => Current.AllChecksPassed;
        
        internal AamvaBarcodeVerificationResultAbstract Current => implementation 
                                                       ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
