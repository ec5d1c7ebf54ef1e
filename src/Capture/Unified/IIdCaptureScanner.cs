namespace Evsanix.DataCapture.ID.Capture.Unified
{
    /// <summary>
    /// Marks a type that can be set as IdCaptureSettings.ScannerType.
    /// </summary>
    public interface IIdCaptureScanner
    {
    }
}
