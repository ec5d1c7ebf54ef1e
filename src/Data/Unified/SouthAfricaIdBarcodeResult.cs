/*
 * Presents South African ID barcode values, the country of birth, its ISO form, citizenship status
 * and personal ID number, each read through Current from the implementation that the internal
 * constructor validated.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified
{
    public class SouthAfricaIdBarcodeResult
    {
        private readonly SouthAfricaIdBarcodeResultAbstract implementation;

        internal SouthAfricaIdBarcodeResult(SouthAfricaIdBarcodeResultAbstract implementation)
        {
            ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            this.implementation = implementation;
        }

        public static bool IsSupported => SouthAfricaIdBarcodeResultFactory.IsSupported;

        public string CountryOfBirth => Current.CountryOfBirth;
        /// <summary>
        /// The ISO form and the personal ID number are nullable while country of birth and
        /// citizenship status are not, so the ISO value may be null even when the plain country
        /// string is set.
        /// </summary>
        public string? CountryOfBirthIso => Current.CountryOfBirthIso;
        public string CitizenshipStatus => Current.CitizenshipStatus;
        public string? PersonalIdNumber => Current.PersonalIdNumber;

        internal SouthAfricaIdBarcodeResultAbstract Current => implementation ??
                                                               throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
