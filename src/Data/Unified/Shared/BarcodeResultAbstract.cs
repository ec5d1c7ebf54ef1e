/*
 * Declares the read-only fields a barcode result backend exposes, each one an abstract getter with
 * no logic of its own. BarcodeResultFactory builds a BarcodeResultImplementation from a native
 * result, wraps it in a public BarcodeResult and registers the native and unified objects against
 * each other. Single text fields are strings, numeric fields are int?, and RealId is a bool?.
 */
using System.Collections.Generic;

namespace Evsanix.DataCapture.ID.Data.Unified.Shared
{
    /// <summary>
    /// The contract a barcode result backend must fill. Dates, the permit and the vehicle
    /// restrictions come back as unified wrappers; lists and the data-element map as the backend
    /// holds them.
    /// </summary>
    internal abstract class BarcodeResultAbstract
    {
        /// <summary>
        /// With int? a backend can return null for an absent number, kept apart from a real 0.
        /// Callers read it through HasValue or a null check, as with every other int? here.
        /// </summary>
        public abstract int? AamvaVersion { get; }

        public abstract string AliasFamilyName { get; }

        public abstract string AliasGivenName { get; }

        public abstract string AliasSuffixName { get; }

        public abstract string BloodType { get; }

        public abstract string BranchOfService { get; }

        public abstract string CardInstanceIdentifier { get; }

        public abstract DateResult CardRevisionDate { get; }

        public abstract IList<string> Categories { get; }

        public abstract DateResult ChampusEffectiveDate { get; }

        public abstract DateResult ChampusExpiryDate { get; }

        public abstract string CitizenshipStatus { get; }

        public abstract string CivilianHealthCareFlagCode { get; }

        public abstract string CivilianHealthCareFlagDescription { get; }

        public abstract string CommissaryFlagCode { get; }

        public abstract string CommissaryFlagDescription { get; }

        public abstract string CountryOfBirth { get; }

        public abstract string CountryOfBirthIso { get; }

        public abstract int? DeersDependentSuffixCode { get; }

        public abstract string DeersDependentSuffixDescription { get; }

        public abstract string DirectCareFlagCode { get; }

        public abstract string DirectCareFlagDescription { get; }

        public abstract string DocumentCopy { get; }

        public abstract string DocumentDiscriminatorNumber { get; }

        public abstract string DriverNamePrefix { get; }

        public abstract string DriverNameSuffix { get; }

        /// <summary>
        /// Restriction codes come as integers here, while RestrictionsCode holds its code as a
        /// string.
        /// </summary>
        public abstract IList<int> DriverRestrictionCodes { get; }

        public abstract string EdiPersonIdentifier { get; }

        public abstract string EndorsementsCode { get; }

        public abstract string ExchangeFlagCode { get; }

        public abstract string ExchangeFlagDescription { get; }

        public abstract string EyeColor { get; }

        public abstract int? FamilySequenceNumber { get; }

        public abstract string FirstNameTruncation { get; }

        public abstract string FirstNameWithoutMiddleName { get; }

        public abstract string FormNumber { get; }

        public abstract string GenevaConventionCategory { get; }

        public abstract string HairColor { get; }

        /// <summary>
        /// Height comes from two getters, one in centimetres and one in inches. Nothing in this
        /// contract links them, so one may be null while the other has a value. WeightKg and
        /// WeightLbs follow the same pattern.
        /// </summary>
        public abstract int? HeightCm { get; }

        public abstract int? HeightInch { get; }

        public abstract string Iin { get; }

        public abstract string IdentificationType { get; }

        public abstract string IssuingJurisdiction { get; }

        public abstract string IssuingJurisdictionIso { get; }

        /// <summary>
        /// Typed as a string, not as a Forms Image like the pictures in IdImagesAbstract.
        /// </summary>
        public abstract string JpegData { get; }

        public abstract int? JurisdictionVersion { get; }

        public abstract string LastNameTruncation { get; }

        public abstract string LicenseCountryOfIssue { get; }

        public abstract string MiddleName { get; }

        public abstract string MiddleNameTruncation { get; }

        public abstract string MwrFlagCode { get; }

        public abstract string MwrFlagDescription { get; }

        public abstract string PayGrade { get; }

        public abstract string PayPlanCode { get; }

        public abstract string PayPlanGradeCode { get; }

        public abstract int? PersonDesignatorDocument { get; }

        public abstract string PersonDesignatorTypeCode { get; }

        public abstract string PersonMiddleInitial { get; }

        public abstract string PersonalIdNumber { get; }

        public abstract string PersonalIdNumberType { get; }

        public abstract string PersonnelCategoryCode { get; }

        public abstract string PersonnelEntitlementConditionType { get; }

        public abstract string PlaceOfBirth { get; }

        /// <summary>
        /// ProfessionalDrivingPermitFactory builds this wrapper from a native permit and registers
        /// the pair both ways, so the native twin can be found again through DependencyRegistry.
        /// </summary>
        public abstract ProfessionalDrivingPermit ProfessionalDrivingPermit { get; }

        public abstract string Race { get; }

        public abstract string Rank { get; }

        public abstract string RawData { get; }

        public abstract string RelationshipCode { get; }

        public abstract string RelationshipDescription { get; }

        public abstract string RestrictionsCode { get; }

        public abstract string SecurityCode { get; }

        public abstract string ServiceCode { get; }

        public abstract string SponsorFlag { get; }

        public abstract string SponsorName { get; }

        public abstract int? SponsorPersonDesignatorIdentifier { get; }

        public abstract string StatusCode { get; }

        public abstract string StatusCodeDescription { get; }

        public abstract string VehicleClass { get; }

        /// <summary>
        /// Each element is a unified VehicleRestriction, which VehicleRestrictionFactory builds and
        /// registers the same way.
        /// </summary>
        public abstract IList<VehicleRestriction> VehicleRestrictions { get; }

        public abstract string Version { get; }

        public abstract int? WeightKg { get; }

        public abstract int? WeightLbs { get; }

        /// <summary>
        /// Has three states: true, false, or null when the backend gives no answer. A plain if on
        /// it does not compile until null is handled.
        /// </summary>
        public abstract bool? RealId { get; }

        /// <summary>
        /// Maps each element key to its text. As a dictionary it holds each key only once, so two
        /// entries cannot share a key.
        /// </summary>
        public abstract IDictionary<string, string> BarcodeDataElements { get; }
    }
}
