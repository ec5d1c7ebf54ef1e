/*
 * Wraps the front-side MRZ of a China one-way permit: the document code, the captured MRZ and an
 * optional simplified Chinese name, each read through Current from the implementation stored by
 * the constructor.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified
{
    public class ChinaOneWayPermitFrontMrzResult
    {
        private readonly ChinaOneWayPermitFrontMrzResultAbstract implementation;

        internal ChinaOneWayPermitFrontMrzResult(ChinaOneWayPermitFrontMrzResultAbstract implementation)
        {
            ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            this.implementation = implementation;
        }

        public static bool IsSupported => ChinaOneWayPermitFrontMrzResultFactory.IsSupported;

        public string DocumentCode => Current.DocumentCode;
        public string CapturedMrz => Current.CapturedMrz;
        /// <summary>
        /// Declared nullable, unlike the other two values, so callers must handle a null name here.
        /// </summary>
        public string? FullNameSimplifiedChinese => Current.FullNameSimplifiedChinese;
        internal ChinaOneWayPermitFrontMrzResultAbstract Current => implementation ??
                                                             throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
