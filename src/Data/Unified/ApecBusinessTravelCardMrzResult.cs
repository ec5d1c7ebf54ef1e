/*
 * Wraps an APEC business travel card MRZ read, forwarding each property through Current to an
 * internal implementation that the constructor checks with ArgumentValidation.RequireNotNull and
 * then stores.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified
{
    public class ApecBusinessTravelCardMrzResult
    {
        private readonly ApecBusinessTravelCardMrzResultAbstract implementation;

        internal ApecBusinessTravelCardMrzResult(ApecBusinessTravelCardMrzResultAbstract implementation)
        {
            ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            this.implementation = implementation;
        }

        public static bool IsSupported => ApecBusinessTravelCardMrzResultFactory.IsSupported;

        public string DocumentCode => Current.DocumentCode;
        public string CapturedMrz => Current.CapturedMrz;
        /// <summary>
        /// Only the issuer ISO code is nullable; the other values are declared non-nullable and are
        /// passed through unchanged.
        /// </summary>
        public string? PassportIssuerIso => Current.PassportIssuerIso;
        public string PassportNumber => Current.PassportNumber;
        public DateResult PassportDateOfExpiry => Current.PassportDateOfExpiry;

        /// <summary>
        /// A null implementation makes this getter throw the exception from
        /// NotImplementedInReferenceAssembly.
        /// </summary>
        internal ApecBusinessTravelCardMrzResultAbstract Current => implementation ??
                                                                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
