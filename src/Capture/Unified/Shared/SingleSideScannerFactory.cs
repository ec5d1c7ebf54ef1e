namespace Evsanix.DataCapture.ID.Capture.Unified.Shared;

using System;
using Evsanix.DataCapture.ID.Capture.Unified.Implementation;

/// <summary>
/// creator is always set, so IsSupported is always true and Create always returns a new
/// SingleSideScannerImplementation.
/// </summary>
internal class SingleSideScannerFactory
{
    private static readonly Func<bool, bool, bool, SingleSideScanner, SingleSideScannerAbstract> creator =
        (barcode, machineReadableZone, visualInspectionZone, scanner) =>
            new SingleSideScannerImplementation(barcode, machineReadableZone, visualInspectionZone, scanner);

    public virtual bool IsSupported => creator != null;

    public virtual SingleSideScannerAbstract Create(bool barcode, bool machineReadableZone, bool visualInspectionZone,
        SingleSideScanner scanner)
    {
        return creator?.Invoke(barcode, machineReadableZone, visualInspectionZone, scanner);
    }
}
