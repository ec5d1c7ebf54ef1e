namespace Evsanix.DataCapture.ID.Data.Unified.Shared
{
    /// <summary>
    /// The contract an MRZ result backend must fill. The counts are nullable: null means the native
    /// result supplied no number.
    /// </summary>
    internal abstract class MrzResultAbstract
    {
        public abstract string DocumentCode { get; }

        public abstract bool NamesAreTruncated { get; }

        public abstract string Optional { get; }

        public abstract string Optional1 { get; }

        public abstract string CapturedMrz { get; }

        public abstract string PersonalIdNumber { get; }

        public abstract int? RenewalTimes { get; }

        public abstract string FullNameSimplifiedChinese { get; }

        public abstract int? OmittedCharacterCountInGbkName { get; }

        public abstract int? OmittedNameCount { get; }

        public abstract string IssuingAuthorityCode { get; }

        public abstract string PassportIssuerIso { get; }

        public abstract string PassportNumber { get; }

        public abstract DateResult PassportDateOfExpiry { get; }
    }
}
