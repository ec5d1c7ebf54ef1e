/*
 * Wraps a native APEC business travel card MRZ result behind
 * ApecBusinessTravelCardMrzResultAbstract, reading each property from PlatformImpl on every
 * access.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified.Implementation
{
    internal class ApecBusinessTravelCardMrzResultImplementation : ApecBusinessTravelCardMrzResultAbstract
    {
        public Evsanix.DataCapture.ID.Data.ApecBusinessTravelCardMrzResult PlatformImpl { get; private set; }

        public ApecBusinessTravelCardMrzResultImplementation(Evsanix.DataCapture.ID.Data.ApecBusinessTravelCardMrzResult nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override string DocumentCode => PlatformImpl.DocumentCode;

        public override string CapturedMrz => PlatformImpl.CapturedMrz;

        public override string PassportIssuerIso => PlatformImpl.PassportIssuerIso;

        public override string PassportNumber => PlatformImpl.PassportNumber;

        /// <summary>
        /// A null native expiry date gives null. Otherwise a DateResult registered for the native
        /// date is reused when TryGet reports success, and DateResultFactory.Create is used only on
        /// a miss.
        /// </summary>
        public override DateResult PassportDateOfExpiry =>
            PlatformImpl.PassportDateOfExpiry == null ? null :
            DependencyRegistry<DateResult>.TryGet(PlatformImpl.PassportDateOfExpiry, out var instance)
                ? instance : DateResultFactory.Create(PlatformImpl.PassportDateOfExpiry);
    }
}
