/*
 * Public passport document descriptor: the constructor passes the region and this object to
 * PassportFactory, and Region and DocumentType are read back from the resulting implementation.
 * The internal constructor wraps an existing implementation and rejects null.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Capture.Unified.Shared;
using Evsanix.DataCapture.ID.Data.Unified;

namespace Evsanix.DataCapture.ID.Capture.Unified
{
    public class Passport : IIdCaptureDocument
    {
        internal static PassportFactory Factory { get; set; } = new PassportFactory();

        private readonly PassportAbstract implementation;

        public static bool IsSupported => Factory.IsSupported;

        public Passport(IdCaptureRegion region)
        {
            this.implementation = Factory.Create(region, this);
        }

        internal Passport(PassportAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        public IdCaptureRegion Region => Current.Region;

        public IdCaptureDocumentType DocumentType => Current.DocumentType;

        /// <summary>
        /// A missing implementation raises the reference-assembly exception rather than a null
        /// dereference.
        /// </summary>
        internal PassportAbstract Current => this.implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
