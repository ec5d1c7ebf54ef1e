/*
 * Wraps a native localized-only ID, exposing just its location as a shared Quadrilateral converted
 * from the native geometry.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified.Implementation
{
    internal class LocalizedOnlyIdImplementation : LocalizedOnlyIdAbstract
    {
        public Evsanix.DataCapture.ID.Data.LocalizedOnlyId PlatformImpl { get; private set; }

        public LocalizedOnlyIdImplementation(Evsanix.DataCapture.ID.Data.LocalizedOnlyId nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        /// <summary>
        /// FromNative runs on every read, so repeated accesses convert the native location again
        /// rather than reusing an earlier result.
        /// </summary>
        public override Quadrilateral Location => PlatformImpl.Location.FromNative();
    }
}
