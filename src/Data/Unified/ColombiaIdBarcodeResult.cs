/*
 * Exposes the blood type read from a Colombian ID barcode, forwarding through Current to the
 * implementation passed to the internal constructor.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified
{
    public class ColombiaIdBarcodeResult
    {
        private readonly ColombiaIdBarcodeResultAbstract implementation;

        internal ColombiaIdBarcodeResult(ColombiaIdBarcodeResultAbstract implementation)
        {
            ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            this.implementation = implementation;
        }

        public static bool IsSupported => ColombiaIdBarcodeResultFactory.IsSupported;

        /// <summary>
        /// Declared nullable, so callers must handle null; the value is not transformed here.
        /// </summary>
        public string? BloodType => Current.BloodType;

        internal ColombiaIdBarcodeResultAbstract Current => implementation ??
                                                             throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
