namespace Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified
{
    /// <summary>
    /// One field compared between the printed front and the AAMVA barcode of a licence.
    /// </summary>
    public interface IComparisonCheck<T>
    {
        ComparisonCheckResult CheckResult { get; }

        string ResultDescription { get; }

        T AamvaBarcodeValue { get; }

        T VizValue { get; }
    }
}
