/*
 * Adapts a native VIZ/MRZ comparison check over native dates to the unified
 * IVizMrzComparisonCheck<DateResult>. The outcome is converted through FromNative and each
 * non-null date through DateResultFactory.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data;
using Evsanix.DataCapture.ID.Unified.Implementation;
using Evsanix.DataCapture.ID.Verification.VizMrz;

namespace Evsanix.DataCapture.ID.Verification.VizMrz.Unified.Implementation
{
    internal class DateComparisonCheck : IVizMrzComparisonCheck<Data.Unified.DateResult>
    {
        private Verification.VizMrz.IVizMrzComparisonCheck<DateResult> comparisonCheckInternal;

        public DateComparisonCheck(Verification.VizMrz.IVizMrzComparisonCheck<DateResult> nativeInstance)
        {
            comparisonCheckInternal = ArgumentValidation.RequireNotNull(nativeInstance);
        }

        public VizMrzComparisonCheckResult CheckResult =>
            comparisonCheckInternal.CheckResult.FromNative();

        public string ResultDescription =>
            comparisonCheckInternal.ResultDescription;

        /// <summary>
        /// A null native date maps to null. Otherwise a fresh unified DateResult is created on each
        /// read.
        /// </summary>
        public Data.Unified.DateResult MrzValue => comparisonCheckInternal.MrzValue == null
            ? null
            : Data.Unified.Shared.DateResultFactory.Create(comparisonCheckInternal.MrzValue);

        /// <summary>
        /// Uses the same conversion as MrzValue, applied to the VIZ side.
        /// </summary>
        public Data.Unified.DateResult VizValue => comparisonCheckInternal.VizValue == null
            ? null
            : Data.Unified.Shared.DateResultFactory.Create(comparisonCheckInternal.VizValue);
    }
}
