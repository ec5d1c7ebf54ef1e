/*
 * Wraps a native China one-way permit front-side MRZ result behind its shared abstract type. Each
 * string is read from PlatformImpl on every access.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified.Implementation
{
    internal class ChinaOneWayPermitFrontMrzResultImplementation : ChinaOneWayPermitFrontMrzResultAbstract
    {
        public Evsanix.DataCapture.ID.Data.ChinaOneWayPermitFrontMrzResult PlatformImpl { get; private set; }

        public ChinaOneWayPermitFrontMrzResultImplementation(Evsanix.DataCapture.ID.Data.ChinaOneWayPermitFrontMrzResult nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override string DocumentCode => PlatformImpl.DocumentCode;

        public override string CapturedMrz => PlatformImpl.CapturedMrz;

        /// <summary>
        /// The simplified-Chinese full name is passed through unchanged, with no re-encoding in the
        /// wrapper.
        /// </summary>
        public override string FullNameSimplifiedChinese => PlatformImpl.FullNameSimplifiedChinese;
    }
}
