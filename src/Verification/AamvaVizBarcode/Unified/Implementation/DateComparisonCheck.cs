/*
 * Adapts a native AAMVA comparison check over native DateResult values to the unified check over
 * unified DateResult. Dates are converted through DateResultFactory and the outcome through
 * FromNative, on every read.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data;
using Evsanix.DataCapture.ID.Unified.Implementation;
using Evsanix.DataCapture.ID.Verification.AamvaVizBarcode;

namespace Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified.Implementation
{
    internal class DateComparisonCheck : IComparisonCheck<Data.Unified.DateResult>
    {
        private Verification.AamvaVizBarcode.IComparisonCheck<DateResult> comparisonCheckInternal;

        public DateComparisonCheck(Verification.AamvaVizBarcode.IComparisonCheck<DateResult> comparisonCheckInternal)
        {
            this.comparisonCheckInternal = ArgumentValidation.RequireNotNull(comparisonCheckInternal);
        }

        /// <summary>
        /// A null native date stays null. Otherwise a new unified DateResult is built on each read,
        /// and no conversion is cached.
        /// </summary>
        public Data.Unified.DateResult AamvaBarcodeValue => comparisonCheckInternal.AamvaBarcodeValue == null 
            ? null 
            : Data.Unified.Shared.DateResultFactory.Create(comparisonCheckInternal.AamvaBarcodeValue);

        /// <summary>
        /// FromNative maps the native outcome onto the unified ComparisonCheckResult.
        /// </summary>
        public ComparisonCheckResult CheckResult =>
            comparisonCheckInternal.CheckResult.FromNative();

        public string ResultDescription =>
            comparisonCheckInternal.ResultDescription;

        /// <summary>
        /// Uses the same null handling as AamvaBarcodeValue, applied to the VIZ side.
        /// </summary>
        public Data.Unified.DateResult VizValue => comparisonCheckInternal.VizValue == null
            ? null
            : Data.Unified.Shared.DateResultFactory.Create(comparisonCheckInternal.VizValue);
    }
}
