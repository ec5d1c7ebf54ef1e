/*
 * Wraps a native China one-way permit back-side MRZ result, reading the document code, the
 * truncation flag and the captured MRZ from PlatformImpl on every access.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified.Implementation
{
    internal class ChinaOneWayPermitBackMrzResultImplementation : ChinaOneWayPermitBackMrzResultAbstract
    {
        public Evsanix.DataCapture.ID.Data.ChinaOneWayPermitBackMrzResult PlatformImpl { get; private set; }

        public ChinaOneWayPermitBackMrzResultImplementation(Evsanix.DataCapture.ID.Data.ChinaOneWayPermitBackMrzResult nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override string DocumentCode => PlatformImpl.DocumentCode;

        /// <summary>
        /// The flag is read from the native result each time it is accessed, not captured at
        /// construction.
        /// </summary>
        public override bool NamesAreTruncated => PlatformImpl.NamesAreTruncated;

        public override string CapturedMrz => PlatformImpl.CapturedMrz;
    }
}
