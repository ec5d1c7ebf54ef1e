/*
 * Public AAMVA VIZ-versus-barcode comparison result. Every public property forwards through
 * Current to an internal abstract implementation and adds no logic of its own.
 * AamvaVizBarcodeComparisonResultFactory.Create calls the internal constructor with an adapter
 * around a native result.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified.Shared;

namespace Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified
{
    public class AamvaVizBarcodeComparisonResult {

        private readonly AamvaVizBarcodeComparisonResultAbstract implementation;

        internal AamvaVizBarcodeComparisonResult(AamvaVizBarcodeComparisonResultAbstract implementation)
        {
            // The implementation is fixed here for the object's lifetime. Current still checks for
            // null before each forward.
            this.implementation = ArgumentValidation.RequireNotNull(implementation);
        }

        public static bool IsSupported => Factory.IsSupported;

        public bool ChecksPassed => 
            Current.ChecksPassed;
        
        public string ResultDescription => 
            Current.ResultDescription;

        /// <summary>
        /// Nothing is cached at this level. Each read reaches the implementation, which builds a
        /// fresh check wrapper.
        /// </summary>
        public IComparisonCheck<string> IssuingCountryIsoMatch => 
            Current.IssuingCountryIsoMatch;
        
        public IComparisonCheck<string> IssuingJurisdictionIsoMatch => 
            Current.IssuingJurisdictionIsoMatch;
        
        public IComparisonCheck<string> DocumentNumbersMatch => 
            Current.DocumentNumbersMatch;

        public IComparisonCheck<string> FullNamesMatch => 
            Current.FullNamesMatch;

        public IComparisonCheck<Data.Unified.DateResult> DatesOfBirthMatch => 
            Current.DatesOfBirthMatch;

        public IComparisonCheck<Data.Unified.DateResult> DatesOfExpiryMatch => 
            Current.DatesOfExpiryMatch;

        public IComparisonCheck<Data.Unified.DateResult> DatesOfIssueMatch => 
            Current.DatesOfIssueMatch;

        /// <summary>
        /// Every public property reads through here, so a missing implementation only shows up at
        /// first use, as the exception from NotImplementedInReferenceAssembly.
        /// </summary>
        internal AamvaVizBarcodeComparisonResultAbstract Current =>
            implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
        
        /// <summary>
        /// Replacing this instance changes IsSupported for all callers. Results are still built by
        /// the factory's static Create.
        /// </summary>
        internal static AamvaVizBarcodeComparisonResultFactory Factory { get; set; } =
            new AamvaVizBarcodeComparisonResultFactory();
    }
}
