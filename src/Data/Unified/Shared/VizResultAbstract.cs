/*
 * Lists the VIZ fields a backend supplies, all as abstract read-only properties.
 * VizResultImplementation fills them by reading through to a native VizResult, and
 * VizResultFactory wraps that adapter in the public VizResult.
 */
namespace Evsanix.DataCapture.ID.Data.Unified.Shared
{
    /// <summary>
    /// The contract a VIZ result backend must fill.
    /// </summary>
    internal abstract class VizResultAbstract
    {
        public abstract string AdditionalNameInformation { get; }

        public abstract string AdditionalAddressInformation { get; }

        public abstract string PlaceOfBirth { get; }

        public abstract string Race { get; }

        public abstract string Religion { get; }

        public abstract string Profession { get; }

        public abstract string MaritalStatus { get; }

        public abstract string ResidentialStatus { get; }

        public abstract string Employer { get; }

        public abstract string PersonalIdNumber { get; }

        public abstract string DocumentAdditionalNumber { get; }

        public abstract string IssuingJurisdiction { get; }

        public abstract string IssuingJurisdictionIso { get; }

        public abstract string IssuingAuthority { get; }

        /// <summary>
        /// This is the only unified enum in the contract. VizResultImplementation converts it from
        /// the native value on each read.
        /// </summary>
        public abstract CapturedSides CapturedSides { get; }

        /// <summary>
        /// A plain bool, not nullable, so a backend must always answer true or false.
        /// </summary>
        public abstract bool BackSideCaptureSupported { get; }

        public abstract string VisaNumber { get; }

        public abstract string PassportNumber { get; }
    }
}
