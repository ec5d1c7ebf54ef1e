/*
 * Public ID-card document descriptor: the constructor passes the region and this object to
 * IdCardFactory, and Region and DocumentType are read back from the resulting implementation. The
 * internal constructor wraps an existing implementation and rejects null.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Capture.Unified.Shared;
using Evsanix.DataCapture.ID.Data.Unified;

namespace Evsanix.DataCapture.ID.Capture.Unified
{
    public class IdCard : IIdCaptureDocument
    {
        internal static IdCardFactory Factory { get; set; } = new IdCardFactory();

        private readonly IdCardAbstract implementation;

        public static bool IsSupported => Factory.IsSupported;

        public IdCard(IdCaptureRegion region)
        {
            this.implementation = Factory.Create(region, this);
        }

        internal IdCard(IdCardAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        public IdCaptureRegion Region => Current.Region;

        public IdCaptureDocumentType DocumentType => Current.DocumentType;

        internal IdCardAbstract Current => this.implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
