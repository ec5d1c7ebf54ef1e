/*
 * Wraps a native China mainland travel permit MRZ result behind
 * ChinaMainlandTravelPermitMrzResultAbstract. Every property reads its value from PlatformImpl on
 * each access, and none of them converts anything, so strings and counts reach the caller as the
 * native result holds them.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified.Implementation
{
    internal class ChinaMainlandTravelPermitMrzResultImplementation : ChinaMainlandTravelPermitMrzResultAbstract
    {
        public Evsanix.DataCapture.ID.Data.ChinaMainlandTravelPermitMrzResult PlatformImpl { get; private set; }

        public ChinaMainlandTravelPermitMrzResultImplementation(Evsanix.DataCapture.ID.Data.ChinaMainlandTravelPermitMrzResult nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override string DocumentCode => PlatformImpl.DocumentCode;

        public override string CapturedMrz => PlatformImpl.CapturedMrz;

        public override string PersonalIdNumber => PlatformImpl.PersonalIdNumber;

        /// <summary>
        /// The renewal and omitted-name counts are plain int, so the native value, 0 included, is
        /// passed on as is with no null state.
        /// </summary>
        public override int RenewalTimes => PlatformImpl.RenewalTimes;

        public override string FullNameSimplifiedChinese => PlatformImpl.FullNameSimplifiedChinese;

        public override int OmittedCharacterCountInGBKName => PlatformImpl.OmittedCharacterCountInGBKName;

        public override int OmittedNameCount => PlatformImpl.OmittedNameCount;

        public override string IssuingAuthorityCode => PlatformImpl.IssuingAuthorityCode;
    }
}
