/*
 * Wraps a native US visa VIZ result, exposing its visa and passport numbers through
 * UsVisaVizResultAbstract by reading PlatformImpl on each access.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified.Implementation
{
    internal class UsVisaVizResultImplementation : UsVisaVizResultAbstract
    {
        /// <summary>
        /// Assigned once in the constructor; both properties read from this instance on every call.
        /// </summary>
        public Evsanix.DataCapture.ID.Data.UsVisaVizResult PlatformImpl { get; private set; }

        public UsVisaVizResultImplementation(Evsanix.DataCapture.ID.Data.UsVisaVizResult nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override string VisaNumber => PlatformImpl.VisaNumber;

        public override string PassportNumber => PlatformImpl.PassportNumber;
    }
}
