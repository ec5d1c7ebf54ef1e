/*
 * Adapts a native AAMVA string comparison check to the unified IComparisonCheck<string>. Values
 * and description pass through unchanged; only the outcome is converted.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Unified.Implementation;
using Evsanix.DataCapture.ID.Verification.AamvaVizBarcode;

namespace Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified.Implementation
{
    internal class StringComparisonCheck : IComparisonCheck<string>
    {
        private Verification.AamvaVizBarcode.IComparisonCheck<string> comparisonCheckInternal;

        public StringComparisonCheck(Verification.AamvaVizBarcode.IComparisonCheck<string> comparisonCheckInternal)
        {
            this.comparisonCheckInternal = ArgumentValidation.RequireNotNull(comparisonCheckInternal);
        }

        /// <summary>
        /// Strings need no conversion, so null or empty values reach callers exactly as the native
        /// check reports them.
        /// </summary>
        public string AamvaBarcodeValue =>
            comparisonCheckInternal.AamvaBarcodeValue;

        /// <summary>
        /// Converted through FromNative on each read, with nothing cached.
        /// </summary>
        public ComparisonCheckResult CheckResult => 
            comparisonCheckInternal.CheckResult.FromNative();

        public string ResultDescription =>
            comparisonCheckInternal.ResultDescription;

        public string VizValue =>
            comparisonCheckInternal.VizValue;
    }
}
