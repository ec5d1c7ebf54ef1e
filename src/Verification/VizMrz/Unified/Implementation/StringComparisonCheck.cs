/*
 * Adapts a native VIZ/MRZ string comparison check to the unified interface. The MRZ value, VIZ
 * value and description pass through; only the outcome is converted, via FromNative.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Unified.Implementation;

namespace Evsanix.DataCapture.ID.Verification.VizMrz.Unified.Implementation
{
    internal class StringComparisonCheck : IVizMrzComparisonCheck<string>
    {
        private Verification.VizMrz.IVizMrzComparisonCheck<string> comparisonCheckInternal;

        public StringComparisonCheck(Verification.VizMrz.IVizMrzComparisonCheck<string> nativeInstance)
        {
            comparisonCheckInternal = ArgumentValidation.RequireNotNull(nativeInstance);
        }

        public VizMrzComparisonCheckResult CheckResult =>
            comparisonCheckInternal.CheckResult.FromNative();

        public string ResultDescription =>
            comparisonCheckInternal.ResultDescription;

        /// <summary>
        /// Left unconverted, so null or empty strings reach callers as the native check reports
        /// them.
        /// </summary>
        public string MrzValue =>
            comparisonCheckInternal.MrzValue;

        public string VizValue =>
            comparisonCheckInternal.VizValue;
    }
}
