/*
 * Carries only the location of an ID, as a Quadrilateral taken from the internal implementation
 * through Current; no document fields are exposed.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified
{
    public class LocalizedOnlyId
    {
        private readonly LocalizedOnlyIdAbstract implementation;

        internal LocalizedOnlyId(LocalizedOnlyIdAbstract implementation)
        {
            ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            this.implementation = implementation;
        }

        public static bool IsSupported => LocalizedOnlyIdFactory.IsSupported;

        public Quadrilateral Location => Current.Location;

        /// <summary>
        /// Throws the NotImplementedInReferenceAssembly exception if the field is null, instead of
        /// returning a null location.
        /// </summary>
        internal LocalizedOnlyIdAbstract Current =>
            implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
