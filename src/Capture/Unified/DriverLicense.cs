/*
 * Wraps a driver licence document for one region around an implementation object. The public
 * constructor asks the static Factory to build it, and both read properties go through Current.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Capture.Unified.Shared;
using Evsanix.DataCapture.ID.Data.Unified;

namespace Evsanix.DataCapture.ID.Capture.Unified
{
    /// <summary>
    /// Driver license document for one region; Region and DocumentType are read back from the
    /// implementation, not stored here.
    /// </summary>
    public class DriverLicense : IIdCaptureDocument
    {
        /// <summary>
        /// The Factory has an internal setter, so it can be replaced; each public construction uses
        /// whichever factory is set at that moment.
        /// </summary>
        internal static DriverLicenseFactory Factory { get; set; } = new DriverLicenseFactory();

        private readonly DriverLicenseAbstract implementation;

        public static bool IsSupported => Factory.IsSupported;

        public DriverLicense(IdCaptureRegion region)
        {
            this.implementation = Factory.Create(region, this);
        }

        /// <summary>
        /// Unlike the public constructor, which stores whatever the factory returns, this
        /// constructor refuses a null implementation.
        /// </summary>
        internal DriverLicense(DriverLicenseAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        public IdCaptureRegion Region => Current.Region;

        public IdCaptureDocumentType DocumentType => Current.DocumentType;

        /// <summary>
        /// Throws when the stored implementation is null, which happens if the factory's Create
        /// returned null.
        /// </summary>
        internal DriverLicenseAbstract Current => this.implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
