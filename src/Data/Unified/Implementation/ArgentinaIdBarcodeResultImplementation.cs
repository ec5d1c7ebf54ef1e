/*
 * Wraps a native Argentina ID barcode result and exposes its two string fields through
 * ArgentinaIdBarcodeResultAbstract, reading them from PlatformImpl on each access without
 * conversion.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified.Implementation
{
    internal class ArgentinaIdBarcodeResultImplementation : ArgentinaIdBarcodeResultAbstract
    {
        /// <summary>
        /// Assigned only in the constructor, after the native instance has gone through
        /// ArgumentValidation.RequireNotNull.
        /// </summary>
        public Evsanix.DataCapture.ID.Data.ArgentinaIdBarcodeResult PlatformImpl { get; private set; }

        public ArgentinaIdBarcodeResultImplementation(Evsanix.DataCapture.ID.Data.ArgentinaIdBarcodeResult nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override string PersonalIdNumber => PlatformImpl.PersonalIdNumber;

        public override string DocumentCopy => PlatformImpl.DocumentCopy;
    }
}
