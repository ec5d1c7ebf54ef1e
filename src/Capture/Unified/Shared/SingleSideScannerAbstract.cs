namespace Evsanix.DataCapture.ID.Capture.Unified.Shared;

/// <summary>
/// Base for single-side scanners, exposing the three zone flags.
/// </summary>
internal abstract class SingleSideScannerAbstract : IIdCaptureScanner
{
    public abstract bool Barcode { get; }
    public abstract bool MachineReadableZone { get; }
    public abstract bool VisualInspectionZone { get; }
}
