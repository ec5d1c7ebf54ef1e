namespace Evsanix.DataCapture.ID.Verification.VizMrz.Unified
{
    /// <summary>
    /// Outcome of one VIZ/MRZ check; Skipped when either value is missing.
    /// </summary>
    public enum VizMrzComparisonCheckResult
    {
        Passed,
        Failed,
        Skipped
    }
}
