/*
 * Adapts a platform HealthInsuranceCard to HealthInsuranceCardAbstract, reading Region and
 * DocumentType from it through FromNative conversions.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Capture.Unified.Shared;
using Evsanix.DataCapture.ID.Unified.Implementation;

namespace Evsanix.DataCapture.ID.Capture.Unified.Implementation
{
    internal class HealthInsuranceCardImplementation : HealthInsuranceCardAbstract
    {
        public Evsanix.DataCapture.ID.Capture.HealthInsuranceCard PlatformImpl { get; private set; }

        /// <summary>
        /// Wraps an existing platform object and, unlike the other constructor, adds no registry
        /// entries.
        /// </summary>
        public HealthInsuranceCardImplementation(Evsanix.DataCapture.ID.Capture.HealthInsuranceCard platformImplementation)
        {
            this.PlatformImpl = ArgumentValidation.RequireNotNull(platformImplementation, nameof(platformImplementation));
        }

        public HealthInsuranceCardImplementation(Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion region, HealthInsuranceCard healthInsuranceCard)
        {
            ArgumentValidation.RequireNotNull(healthInsuranceCard, nameof(healthInsuranceCard));

            // The platform object is built from the converted region. The registry then receives
            // both directions, platform object to the wrapper passed in and wrapper to platform
            // object, so code holding either one can find the other.
            this.PlatformImpl = new Evsanix.DataCapture.ID.Capture.HealthInsuranceCard(region.ToNative());
            DependencyRegistry<HealthInsuranceCard>.Add(this.PlatformImpl, healthInsuranceCard);
            DependencyRegistry<Evsanix.DataCapture.ID.Capture.HealthInsuranceCard>.Add(healthInsuranceCard, this.PlatformImpl);
        }

        public override Evsanix.DataCapture.ID.Data.Unified.IdCaptureRegion Region => this.PlatformImpl.Region.FromNative();

        public override Evsanix.DataCapture.ID.Data.Unified.IdCaptureDocumentType DocumentType => this.PlatformImpl.DocumentType.FromNative();
    }
}
