using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified.Implementation
{
  /// <summary>
  /// Holds the native barcode result behind the unified wrapper. The constructor refuses a null
  /// native instance.
  /// </summary>
  internal class BarcodeResultImplementation : BarcodeResultAbstract
  {
    public Evsanix.DataCapture.ID.Data.BarcodeResult PlatformImpl { get; private set; }

    public BarcodeResultImplementation(Evsanix.DataCapture.ID.Data.BarcodeResult nativeInstance)
    {
      PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
    }
  }
}
