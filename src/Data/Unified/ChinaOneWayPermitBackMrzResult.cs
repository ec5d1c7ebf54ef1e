/*
 * Wraps the back-side MRZ of a China one-way permit, passing the document code, truncation flag
 * and captured MRZ through Current to an implementation checked by
 * ArgumentValidation.RequireNotNull in the constructor.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified
{
    public class ChinaOneWayPermitBackMrzResult
    {
        private readonly ChinaOneWayPermitBackMrzResultAbstract implementation;

        internal ChinaOneWayPermitBackMrzResult(ChinaOneWayPermitBackMrzResultAbstract implementation)
        {
            ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            this.implementation = implementation;
        }

        public static bool IsSupported => ChinaOneWayPermitBackMrzResultFactory.IsSupported;

        public string DocumentCode => Current.DocumentCode;
        public bool NamesAreTruncated => Current.NamesAreTruncated;
        public string CapturedMrz => Current.CapturedMrz;

        /// <summary>
        /// Every getter above goes through this, so a null field turns each read into the
        /// NotImplementedInReferenceAssembly exception.
        /// </summary>
        internal ChinaOneWayPermitBackMrzResultAbstract Current => implementation ??
                                                             throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
