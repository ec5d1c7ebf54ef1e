/*
 * Internal contract behind the public VIZ/MRZ comparison result. It holds an overall pass flag, a
 * description and five field checks, three over strings and two over unified dates.
 */
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.ID.Verification.VizMrz.Unified.Shared
{
    internal abstract class VizMrzComparisonResultAbstract
    {
        public abstract bool ChecksPassed { get; }

        public abstract string ResultDescription { get; }

        public abstract IVizMrzComparisonCheck<string> FullNamesMatch { get; }
        
        public abstract IVizMrzComparisonCheck<string> DocumentNumbersMatch { get; }
        
        public abstract IVizMrzComparisonCheck<Data.Unified.DateResult> DatesOfBirthMatch { get; }
        
        /// <summary>
        /// The public result exposes this member as DatesOfExpiryMatch. Renaming it means updating
        /// both the public wrapper and the adapter.
        /// </summary>
        public abstract IVizMrzComparisonCheck<Data.Unified.DateResult> DatesOfExpirationMatch { get; }
        
        public abstract IVizMrzComparisonCheck<string> IssuingCountryIsoMatch { get; }
    }
}
