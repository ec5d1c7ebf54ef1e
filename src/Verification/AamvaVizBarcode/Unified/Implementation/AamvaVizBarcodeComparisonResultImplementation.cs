/*
 * Adapts a native AAMVA VIZ/barcode comparison result to the unified abstract result. The overall
 * flag and description are copied straight from the native object. Each field check is wrapped at
 * read time in a StringComparisonCheck or a DateComparisonCheck, depending on its value type.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified.Shared;
using Evsanix.DataCapture.ID.Verification.AamvaVizBarcode;

namespace Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified.Implementation
{
    internal class AamvaVizBarcodeComparisonResultImplementation : AamvaVizBarcodeComparisonResultAbstract
    {
        /// <summary>
        /// This is the native result that every property reads. It is set once in the constructor,
        /// since the setter is private and no other member writes it.
        /// </summary>
        public Verification.AamvaVizBarcode.AamvaVizBarcodeComparisonResult PlatformImpl { 
            get; 
            private set; 
        }

        public AamvaVizBarcodeComparisonResultImplementation(Verification.AamvaVizBarcode.AamvaVizBarcodeComparisonResult nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance);
        }

        public override bool ChecksPassed => PlatformImpl.ChecksPassed;

        public override string ResultDescription => PlatformImpl.ResultDescription;

        /// <summary>
        /// A new wrapper is made on every read, so two reads of one property give the same data but
        /// distinct objects.
        /// </summary>
        public override IComparisonCheck<string> IssuingCountryIsoMatch =>
            new StringComparisonCheck(PlatformImpl.IssuingCountryIsoMatch);

        public override IComparisonCheck<string> IssuingJurisdictionIsoMatch =>
            new StringComparisonCheck(PlatformImpl.IssuingJurisdictionIsoMatch);

        public override IComparisonCheck<string> DocumentNumbersMatch =>
            new StringComparisonCheck(PlatformImpl.DocumentNumbersMatch);

        public override IComparisonCheck<string> FullNamesMatch =>
            new StringComparisonCheck(PlatformImpl.FullNamesMatch);

        /// <summary>
        /// The date checks go through DateComparisonCheck, which also converts the native dates
        /// into unified DateResult objects.
        /// </summary>
        public override IComparisonCheck<Data.Unified.DateResult> DatesOfBirthMatch =>
            new DateComparisonCheck(PlatformImpl.DatesOfBirthMatch);

        public override IComparisonCheck<Data.Unified.DateResult> DatesOfExpiryMatch =>
            new DateComparisonCheck(PlatformImpl.DatesOfExpiryMatch);

        public override IComparisonCheck<Data.Unified.DateResult> DatesOfIssueMatch =>
            new DateComparisonCheck(PlatformImpl.DatesOfIssueMatch);
    }
}
