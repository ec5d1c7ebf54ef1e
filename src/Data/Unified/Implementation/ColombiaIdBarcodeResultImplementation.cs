/*
 * Wraps a native Colombia ID barcode result and exposes its blood type string through
 * ColombiaIdBarcodeResultAbstract by reading PlatformImpl on every access.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified.Implementation
{
    internal class ColombiaIdBarcodeResultImplementation : ColombiaIdBarcodeResultAbstract
    {
        public Evsanix.DataCapture.ID.Data.ColombiaIdBarcodeResult PlatformImpl { get; private set; }

        public ColombiaIdBarcodeResultImplementation(Evsanix.DataCapture.ID.Data.ColombiaIdBarcodeResult nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override string BloodType => PlatformImpl.BloodType;
    }
}
