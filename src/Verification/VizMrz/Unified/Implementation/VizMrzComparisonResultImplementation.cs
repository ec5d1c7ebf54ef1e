/*
 * Adapts a native VIZ/MRZ comparison result to the unified abstract result. It copies the overall
 * flag and description, and wraps each of the five native checks in a new string or date adapter
 * on every read.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Verification.VizMrz.Unified.Shared;
using Evsanix.DataCapture.ID.Verification.VizMrz;

namespace Evsanix.DataCapture.ID.Verification.VizMrz.Unified.Implementation
{
    internal class VizMrzComparisonResultImplementation : VizMrzComparisonResultAbstract
    {
        /// <summary>
        /// Set once in the constructor; the private setter is not used elsewhere.
        /// </summary>
        public Verification.VizMrz.VizMrzComparisonResult PlatformImpl { 
            get; 
            private set; 
        }

        public VizMrzComparisonResultImplementation(Verification.VizMrz.VizMrzComparisonResult nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance);
        }

        public override bool ChecksPassed => PlatformImpl.ChecksPassed;

        public override string ResultDescription => PlatformImpl.ResultDescription;

        /// <summary>
        /// Each read allocates a new adapter, so separate reads return distinct objects.
        /// </summary>
        public override IVizMrzComparisonCheck<string> FullNamesMatch =>
            new StringComparisonCheck(PlatformImpl.FullNamesMatch);

        public override IVizMrzComparisonCheck<string> DocumentNumbersMatch =>
            new StringComparisonCheck(PlatformImpl.DocumentNumbersMatch);

        public override IVizMrzComparisonCheck<Data.Unified.DateResult> DatesOfBirthMatch =>
            new DateComparisonCheck(PlatformImpl.DatesOfBirthMatch);

        /// <summary>
        /// The unified abstract calls this DatesOfExpirationMatch, while the native and public
        /// results call it DatesOfExpiryMatch. This line bridges the two names.
        /// </summary>
        public override IVizMrzComparisonCheck<Data.Unified.DateResult> DatesOfExpirationMatch =>
            new DateComparisonCheck(PlatformImpl.DatesOfExpiryMatch);

        public override IVizMrzComparisonCheck<string> IssuingCountryIsoMatch =>
            new StringComparisonCheck(PlatformImpl.IssuingCountryIsoMatch);
    }
}
