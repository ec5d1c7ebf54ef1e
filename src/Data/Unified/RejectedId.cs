/*
 * Carries the Quadrilateral location of a rejected ID, read through Current from the
 * implementation object that the internal constructor validated and stored.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified
{
    public class RejectedId
    {
        private readonly RejectedIdAbstract implementation;

        internal RejectedId(RejectedIdAbstract implementation)
        {
            ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            this.implementation = implementation;
        }

        /// <summary>
        /// Static and needs no instance: the factory decides, so callers can ask it before any
        /// result exists.
        /// </summary>
        public static bool IsSupported => RejectedIdFactory.IsSupported;

        public Quadrilateral Location => Current.Location;

        internal RejectedIdAbstract Current =>
            implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
