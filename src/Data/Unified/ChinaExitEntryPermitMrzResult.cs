/*
 * Holds a China exit-entry permit MRZ result and forwards its document code and captured MRZ
 * string to an internal implementation, which the constructor validates with
 * ArgumentValidation.RequireNotNull.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified
{
    public class ChinaExitEntryPermitMrzResult
    {
        private readonly ChinaExitEntryPermitMrzResultAbstract implementation;

        internal ChinaExitEntryPermitMrzResult(ChinaExitEntryPermitMrzResultAbstract implementation)
        {
            ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            this.implementation = implementation;
        }

        public static bool IsSupported => ChinaExitEntryPermitMrzResultFactory.IsSupported;

        public string DocumentCode => Current.DocumentCode;
        public string CapturedMrz => Current.CapturedMrz;

        /// <summary>
        /// When the field is null, reading either property throws the
        /// NotImplementedInReferenceAssembly exception rather than returning null.
        /// </summary>
        internal ChinaExitEntryPermitMrzResultAbstract Current => implementation ??
                                                             throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
