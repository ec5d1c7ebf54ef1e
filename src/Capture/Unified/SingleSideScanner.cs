/*
 * Public single-side scanner setting: the constructor passes its three zone flags and this object
 * to SingleSideScannerFactory. Each flag property then reads its value back from the resulting
 * implementation rather than from a stored field.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Capture.Unified.Shared;

namespace Evsanix.DataCapture.ID.Capture.Unified
{
    public class SingleSideScanner : IIdCaptureScanner
    {
        internal static SingleSideScannerFactory Factory { get; set; } = new SingleSideScannerFactory();

        private readonly SingleSideScannerAbstract implementation;

        public static bool IsSupported => Factory.IsSupported;

        public SingleSideScanner(bool barcode, bool machineReadableZone, bool visualInspectionZone)
        {
            this.implementation = Factory.Create(barcode, machineReadableZone, visualInspectionZone, this);
        }

        public bool Barcode => Current.Barcode;

        public bool MachineReadableZone => Current.MachineReadableZone;

        public bool VisualInspectionZone => Current.VisualInspectionZone;

        /// <summary>
        /// A missing implementation raises the reference-assembly exception rather than a null
        /// dereference.
        /// </summary>
        internal SingleSideScannerAbstract Current => this.implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
