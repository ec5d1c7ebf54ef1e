/*
 * Public visa document descriptor: the constructor passes the region and this object to
 * VisaIcaoFactory, and Region and DocumentType are read back from the resulting implementation.
 * The internal constructor wraps an existing implementation and rejects null.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Capture.Unified.Shared;
using Evsanix.DataCapture.ID.Data.Unified;

namespace Evsanix.DataCapture.ID.Capture.Unified
{
    public class VisaIcao : IIdCaptureDocument
    {
        internal static VisaIcaoFactory Factory { get; set; } = new VisaIcaoFactory();

        private readonly VisaIcaoAbstract implementation;

        public static bool IsSupported => Factory.IsSupported;

        public VisaIcao(IdCaptureRegion region)
        {
            this.implementation = Factory.Create(region, this);
        }

        internal VisaIcao(VisaIcaoAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        public IdCaptureRegion Region => Current.Region;

        public IdCaptureDocumentType DocumentType => Current.DocumentType;

        /// <summary>
        /// A missing implementation raises the reference-assembly exception rather than a null
        /// dereference.
        /// </summary>
        internal VisaIcaoAbstract Current => this.implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
