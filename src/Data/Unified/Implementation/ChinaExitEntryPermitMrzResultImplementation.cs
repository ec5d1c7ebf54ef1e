/*
 * Wraps a native China exit-entry permit MRZ result, exposing its document code and captured MRZ
 * string through the shared abstract type by reading PlatformImpl on every access.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified.Implementation
{
    internal class ChinaExitEntryPermitMrzResultImplementation : ChinaExitEntryPermitMrzResultAbstract
    {
        /// <summary>
        /// Set once by the constructor and never reassigned by any member of the class.
        /// </summary>
        public Evsanix.DataCapture.ID.Data.ChinaExitEntryPermitMrzResult PlatformImpl { get; private set; }

        public ChinaExitEntryPermitMrzResultImplementation(Evsanix.DataCapture.ID.Data.ChinaExitEntryPermitMrzResult nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override string DocumentCode => PlatformImpl.DocumentCode;

        public override string CapturedMrz => PlatformImpl.CapturedMrz;
    }
}
