/*
 * Wraps a native rejected ID, exposing only its location, which is converted to the shared
 * Quadrilateral type on access.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified.Implementation
{
    internal class RejectedIdImplementation : RejectedIdAbstract
    {
        public Evsanix.DataCapture.ID.Data.RejectedId PlatformImpl { get; private set; }

        public RejectedIdImplementation(Evsanix.DataCapture.ID.Data.RejectedId nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        /// <summary>
        /// The conversion through FromNative happens on each read; nothing is stored between calls.
        /// </summary>
        public override Quadrilateral Location => PlatformImpl.Location.FromNative();
    }
}
