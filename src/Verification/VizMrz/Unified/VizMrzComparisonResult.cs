/*
 * Public VIZ/MRZ comparison result. Every property forwards through Current to an internal
 * abstract implementation, which VizMrzComparisonResultFactory.Create supplies through the
 * internal constructor.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified;
using Evsanix.DataCapture.ID.Verification.VizMrz.Unified.Shared;

namespace Evsanix.DataCapture.ID.Verification.VizMrz.Unified
{
    public class VizMrzComparisonResult
    {
        private readonly VizMrzComparisonResultAbstract implementation;

        internal VizMrzComparisonResult(VizMrzComparisonResultAbstract implementation)
        {
            // The implementation is fixed for the object's lifetime. Current guards against null
            // before each forward.
            this.implementation = ArgumentValidation.RequireNotNull(implementation);
        }

        public static bool IsSupported => Factory.IsSupported;

        /// <summary>
        /// Nothing is cached at this level; each check property read yields a fresh adapter from
        /// the implementation.
        /// </summary>
        public bool ChecksPassed => 
            Current.ChecksPassed;

        public string ResultDescription => 
            Current.ResultDescription;

        public IVizMrzComparisonCheck<string> FullNamesMatch => 
            Current.FullNamesMatch;

        public IVizMrzComparisonCheck<string> DocumentNumbersMatch => 
            Current.DocumentNumbersMatch;

        public IVizMrzComparisonCheck<DateResult> DatesOfBirthMatch => 
            Current.DatesOfBirthMatch;

        /// <summary>
        /// The public name differs from the abstract member's name, DatesOfExpirationMatch; both
        /// refer to the same expiry check.
        /// </summary>
        public IVizMrzComparisonCheck<DateResult> DatesOfExpiryMatch => 
            Current.DatesOfExpirationMatch;

        public IVizMrzComparisonCheck<string> IssuingCountryIsoMatch => 
            Current.IssuingCountryIsoMatch;

        /// <summary>
        /// A null implementation surfaces at first property access, as the exception from
        /// NotImplementedInReferenceAssembly.
        /// </summary>
        internal VizMrzComparisonResultAbstract Current =>
            implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        /// <summary>
        /// Replacing this instance changes IsSupported, but not how results are built.
        /// </summary>
        internal static VizMrzComparisonResultFactory Factory { get; set; } =
            new VizMrzComparisonResultFactory();
    }
}
