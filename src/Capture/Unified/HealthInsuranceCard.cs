/*
 * Wraps a health insurance card for one region around an implementation built by the static
 * Factory. Region and DocumentType both forward through Current, which throws when no
 * implementation was stored.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Capture.Unified.Shared;
using Evsanix.DataCapture.ID.Data.Unified;

namespace Evsanix.DataCapture.ID.Capture.Unified
{
    /// <summary>
    /// Health insurance card document for one region; Region and DocumentType are read back from the
    /// implementation, not stored here.
    /// </summary>
    public class HealthInsuranceCard : IIdCaptureDocument
    {
        /// <summary>
        /// The Factory has an internal setter; a replacement affects only cards constructed after
        /// the assignment.
        /// </summary>
        internal static HealthInsuranceCardFactory Factory { get; set; } = new HealthInsuranceCardFactory();

        private readonly HealthInsuranceCardAbstract implementation;

        public static bool IsSupported => Factory.IsSupported;

        public HealthInsuranceCard(IdCaptureRegion region)
        {
            this.implementation = Factory.Create(region, this);
        }

        /// <summary>
        /// Takes an existing implementation directly, and RequireNotNull rejects null here. The
        /// public constructor accepts whatever the factory returns, including null.
        /// </summary>
        internal HealthInsuranceCard(HealthInsuranceCardAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        public IdCaptureRegion Region => Current.Region;

        public IdCaptureDocumentType DocumentType => Current.DocumentType;

        internal HealthInsuranceCardAbstract Current => this.implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
