/*
 * Internal contract behind the public AAMVA comparison result. It holds an overall pass flag, a
 * description and seven field checks, four over strings and three over unified dates.
 */
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified.Shared
{
    internal abstract class AamvaVizBarcodeComparisonResultAbstract
    {
        /// <summary>
        /// The contract does not tie this flag to the individual checks; the platform adapter
        /// copies the native flag.
        /// </summary>
        public abstract bool ChecksPassed { get; }

        public abstract string ResultDescription { get; }

        public abstract IComparisonCheck<string> IssuingCountryIsoMatch { get; }

        public abstract IComparisonCheck<string> IssuingJurisdictionIsoMatch { get; }

        public abstract IComparisonCheck<string> DocumentNumbersMatch { get; }

        public abstract IComparisonCheck<string> FullNamesMatch { get; }

        public abstract IComparisonCheck<Data.Unified.DateResult> DatesOfBirthMatch { get; }

        public abstract IComparisonCheck<Data.Unified.DateResult> DatesOfExpiryMatch { get; }

        public abstract IComparisonCheck<Data.Unified.DateResult> DatesOfIssueMatch { get; }
    }
}
