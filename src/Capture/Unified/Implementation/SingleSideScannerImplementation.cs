/*
 * Wraps a platform single-side scanner set up by three flags: barcode, machine-readable zone and
 * visual inspection zone. The constructor creates the platform scanner and maps it both ways to
 * the unified scanner in DependencyRegistry. The settings' ScannerType setter later reaches
 * PlatformImpl through the unified object's Current, and the flag properties read back from the
 * platform object.
 */
namespace Evsanix.DataCapture.ID.Capture.Unified.Implementation;

using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Capture.Unified.Shared;
using Evsanix.DataCapture.ID.Unified.Implementation;

internal class SingleSideScannerImplementation : SingleSideScannerAbstract
{
    public Capture.SingleSideScanner PlatformImpl { get; private set; }

    public SingleSideScannerImplementation(bool barcode, bool machineReadableZone, bool visualInspectionZone,
        SingleSideScanner singleSideScanner)
    {
        ArgumentValidation.RequireNotNull(singleSideScanner, nameof(singleSideScanner));
        PlatformImpl = new Capture.SingleSideScanner(barcode, machineReadableZone, visualInspectionZone);
        DependencyRegistry<Unified.SingleSideScanner>.Add(PlatformImpl, singleSideScanner);
        DependencyRegistry<Capture.SingleSideScanner>.Add(singleSideScanner, PlatformImpl);
    }

    public override bool Barcode => PlatformImpl.Barcode;
    public override bool MachineReadableZone => PlatformImpl.MachineReadableZone;
    public override bool VisualInspectionZone => PlatformImpl.VisualInspectionZone;
}
