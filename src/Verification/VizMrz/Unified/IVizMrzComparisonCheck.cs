namespace Evsanix.DataCapture.ID.Verification.VizMrz.Unified
{
    /// <summary>
    /// One field compared between the visual inspection zone and the MRZ of a captured ID.
    /// </summary>
    public interface IVizMrzComparisonCheck<T>
    {
        VizMrzComparisonCheckResult CheckResult { get; }

        string ResultDescription { get; }

        T MrzValue { get; }

        T VizValue { get; }
    }
}
