/*
 * Wraps a native South Africa ID barcode result behind SouthAfricaIdBarcodeResultAbstract. Country
 * of birth, its ISO form, citizenship status and personal ID number are each read from
 * PlatformImpl on every access.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified.Implementation
{
    internal class SouthAfricaIdBarcodeResultImplementation: SouthAfricaIdBarcodeResultAbstract
    {
        public Evsanix.DataCapture.ID.Data.SouthAfricaIdBarcodeResult PlatformImpl { get; private set; }

        public SouthAfricaIdBarcodeResultImplementation(Evsanix.DataCapture.ID.Data.SouthAfricaIdBarcodeResult nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override string CountryOfBirth => PlatformImpl.CountryOfBirth;

        /// <summary>
        /// The ISO form is a separate native field, not derived here from CountryOfBirth.
        /// </summary>
        public override string CountryOfBirthIso => PlatformImpl.CountryOfBirthIso;

        public override string CitizenshipStatus => PlatformImpl.CitizenshipStatus;

        public override string PersonalIdNumber => PlatformImpl.PersonalIdNumber;
    }
}
