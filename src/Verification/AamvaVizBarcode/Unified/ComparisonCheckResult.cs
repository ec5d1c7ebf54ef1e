namespace Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified
{
    /// <summary>
    /// Outcome of one VIZ/barcode check; Skipped when either value is missing.
    /// </summary>
    public enum ComparisonCheckResult
    {
        Passed,
        Failed,
        Skipped
    }
}
