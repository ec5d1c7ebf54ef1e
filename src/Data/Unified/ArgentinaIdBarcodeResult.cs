/*
 * Presents the two Argentine ID barcode values, personal ID number and document copy, by reading
 * them through Current from an internal implementation supplied to the constructor.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified
{
    public class ArgentinaIdBarcodeResult
    {
        private readonly ArgentinaIdBarcodeResultAbstract implementation;

        internal ArgentinaIdBarcodeResult(ArgentinaIdBarcodeResultAbstract implementation)
        {
            ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            this.implementation = implementation;
        }

        /// <summary>
        /// Static, so it can be checked before any result exists; the factory supplies the answer.
        /// </summary>
        public static bool IsSupported => ArgentinaIdBarcodeResultFactory.IsSupported;

        public string PersonalIdNumber => Current.PersonalIdNumber;
        public string DocumentCopy => Current.DocumentCopy;

        internal ArgentinaIdBarcodeResultAbstract Current => implementation ??
                                                       throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
