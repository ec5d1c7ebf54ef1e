/*
 * Public region-specific document descriptor: the constructor passes a subtype rather than a
 * region to RegionSpecificFactory, along with this object. Region, Subtype and DocumentType are
 * then all read back from the resulting implementation. The internal constructor wraps an existing
 * implementation and rejects null.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Capture.Unified.Shared;
using Evsanix.DataCapture.ID.Data.Unified;

namespace Evsanix.DataCapture.ID.Capture.Unified
{
    public class RegionSpecific : IIdCaptureDocument
    {
        internal static RegionSpecificFactory Factory { get; set; } = new RegionSpecificFactory();

        private readonly RegionSpecificAbstract implementation;

        public static bool IsSupported => Factory.IsSupported;

        public RegionSpecific(RegionSpecificSubtype subtype)
        {
            this.implementation = Factory.Create(subtype, this);
        }

        internal RegionSpecific(RegionSpecificAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        public IdCaptureRegion Region => Current.Region;

        public RegionSpecificSubtype Subtype => Current.Subtype;

        public IdCaptureDocumentType DocumentType => Current.DocumentType;

        /// <summary>
        /// A missing implementation raises the reference-assembly exception rather than a null
        /// dereference.
        /// </summary>
        internal RegionSpecificAbstract Current => this.implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
