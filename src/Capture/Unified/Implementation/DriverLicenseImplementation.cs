/*
 * Adapts a platform DriverLicense to DriverLicenseAbstract, reading Region and DocumentType from
 * it through FromNative conversions.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Capture.Unified.Shared;
using Evsanix.DataCapture.ID.Unified.Implementation;

namespace Evsanix.DataCapture.ID.Capture.Unified.Implementation
{
    internal class DriverLicenseImplementation : DriverLicenseAbstract
    {
        public Evsanix.DataCapture.ID.Capture.DriverLicense PlatformImpl { get; private set; }

        /// <summary>
        /// Wraps an existing platform object and, unlike the other constructor, adds no registry
        /// entries.
        /// </summary>
        public DriverLicenseImplementation(Evsanix.DataCapture.ID.Capture.DriverLicense platformImplementation)
        {
            this.PlatformImpl = ArgumentValidation.RequireNotNull(platformImplementation, nameof(platformImplementation));
        }

        public DriverLicenseImplementation(Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion region, DriverLicense driverLicense)
        {
            ArgumentValidation.RequireNotNull(driverLicense, nameof(driverLicense));

            // The platform object is built from the converted region. The registry then receives
            // both directions, platform object to the wrapper passed in and wrapper to platform
            // object, so code holding either one can find the other.
            this.PlatformImpl = new Evsanix.DataCapture.ID.Capture.DriverLicense(region.ToNative());
            DependencyRegistry<DriverLicense>.Add(this.PlatformImpl, driverLicense);
            DependencyRegistry<Evsanix.DataCapture.ID.Capture.DriverLicense>.Add(driverLicense, this.PlatformImpl);
        }

        public override Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion Region => this.PlatformImpl.Region.FromNative();

        public override Evsanix.DataCapture.ID.Data.Unified.IdCaptureDocumentType DocumentType => this.PlatformImpl.DocumentType.FromNative();
    }
}
