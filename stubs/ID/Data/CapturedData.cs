// Stand-in for the native ID library's captured data: plain holders of what the engine read,
// which a caller sets. Members that the engine derives from others (Age, Expired,
// IsRegionSpecific, the DateTime views of a date) are computed here.
using System;
using System.Collections.Generic;
using Evsanix.DataCapture.ID.Capture;

namespace Evsanix.DataCapture.ID.Data
{
    public class DateResult : Java.Lang.Object
    {
        public DateResult(int day, int month, int year)
        {
            Day = day;
            Month = month;
            Year = year;
        }

        public int Day { get; }

        public int Month { get; }

        public int Year { get; }

        [Obsolete("Use LocalDate or UtcDate instead.")]
        public DateTime Date => LocalDate;

        public DateTime LocalDate => new DateTime(Year, Month, Day, 0, 0, 0, DateTimeKind.Local);

        public DateTime UtcDate => new DateTime(Year, Month, Day, 0, 0, 0, DateTimeKind.Utc);
    }

    public class CapturedId : Java.Lang.Object
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string FullName { get; set; }
        public string Sex { get; set; }
        public DateResult DateOfBirth { get; set; }
        public string Nationality { get; set; }
        public string Address { get; set; }
        public IIdCaptureDocument Document { get; set; }
        public string IssuingCountryIso { get; set; }
        public IdCaptureRegion IssuingCountry { get; set; }
        public string DocumentNumber { get; set; }
        public string DocumentAdditionalNumber { get; set; }
        public DateResult DateOfExpiry { get; set; }
        public DateResult DateOfIssue { get; set; }
        public MrzResult Mrz { get; set; }
        public VizResult Viz { get; set; }
        public BarcodeResult Barcode { get; set; }
        public IdImages Images { get; set; }

        /// <summary>
        /// Whether the expiry date is before today; null without one.
        /// </summary>
        public bool? Expired => DateOfExpiry == null ? (bool?)null : DateOfExpiry.UtcDate < DateTime.UtcNow.Date;

        /// <summary>
        /// Full years since the date of birth; null without one.
        /// </summary>
        public int? Age
        {
            get
            {
                if (DateOfBirth == null)
                {
                    return null;
                }
                DateTime today = DateTime.UtcNow.Date;
                int age = today.Year - DateOfBirth.Year;
                if (today.Month < DateOfBirth.Month || (today.Month == DateOfBirth.Month && today.Day < DateOfBirth.Day))
                {
                    age--;
                }
                return age;
            }
        }

        public bool IsRegionSpecific(RegionSpecificSubtype subtype)
        {
            return Document is RegionSpecific regionSpecific && regionSpecific.Subtype == subtype;
        }
    }

    public class MrzResult : Java.Lang.Object
    {
        public string DocumentCode { get; set; }
        public bool NamesAreTruncated { get; set; }
        public string Optional { get; set; }
        public string Optional1 { get; set; }
        public string CapturedMrz { get; set; }
        public string PersonalIdNumber { get; set; }
        public Java.Lang.Object RenewalTimes { get; set; }
        public string FullNameSimplifiedChinese { get; set; }
        public Java.Lang.Object OmittedCharacterCountInGbkName { get; set; }
        public Java.Lang.Object OmittedNameCount { get; set; }
        public string IssuingAuthorityCode { get; set; }
        public string PassportIssuerIso { get; set; }
        public string PassportNumber { get; set; }
        public DateResult PassportDateOfExpiry { get; set; }
    }

    public class VizResult : Java.Lang.Object
    {
        public string AdditionalNameInformation { get; set; }
        public string AdditionalAddressInformation { get; set; }
        public string PlaceOfBirth { get; set; }
        public string Race { get; set; }
        public string Religion { get; set; }
        public string Profession { get; set; }
        public string MaritalStatus { get; set; }
        public string ResidentialStatus { get; set; }
        public string Employer { get; set; }
        public string PersonalIdNumber { get; set; }
        public string DocumentAdditionalNumber { get; set; }
        public string IssuingJurisdiction { get; set; }
        public string IssuingJurisdictionIso { get; set; }
        public string IssuingAuthority { get; set; }
        public CapturedSides CapturedSides { get; set; }
        public bool BackSideCaptureSupported { get; set; }
        public string VisaNumber { get; set; }
        public string PassportNumber { get; set; }
    }

    public class BarcodeResult : Java.Lang.Object
    {
        public int? AamvaVersion { get; set; }
        public string AliasFamilyName { get; set; }
        public string AliasGivenName { get; set; }
        public string AliasSuffixName { get; set; }
        public string BloodType { get; set; }
        public string BranchOfService { get; set; }
        public string CardInstanceIdentifier { get; set; }
        public DateResult CardRevisionDate { get; set; }
        public IList<string> Categories { get; set; } = new List<string>();
        public DateResult ChampusEffectiveDate { get; set; }
        public DateResult ChampusExpiryDate { get; set; }
        public string CitizenshipStatus { get; set; }
        public string CivilianHealthCareFlagCode { get; set; }
        public string CivilianHealthCareFlagDescription { get; set; }
        public string CommissaryFlagCode { get; set; }
        public string CommissaryFlagDescription { get; set; }
        public string CountryOfBirth { get; set; }
        public string CountryOfBirthIso { get; set; }
        public int? DeersDependentSuffixCode { get; set; }
        public string DeersDependentSuffixDescription { get; set; }
        public string DirectCareFlagCode { get; set; }
        public string DirectCareFlagDescription { get; set; }
        public string DocumentCopy { get; set; }
        public string DocumentDiscriminatorNumber { get; set; }
        public string DriverNamePrefix { get; set; }
        public string DriverNameSuffix { get; set; }
        public IList<int> DriverRestrictionCodes { get; set; } = new List<int>();
        public string EdiPersonIdentifier { get; set; }
        public string EndorsementsCode { get; set; }
        public string ExchangeFlagCode { get; set; }
        public string ExchangeFlagDescription { get; set; }
        public string EyeColor { get; set; }
        public int? FamilySequenceNumber { get; set; }
        public string FirstNameTruncation { get; set; }
        public string FirstNameWithoutMiddleName { get; set; }
        public string FormNumber { get; set; }
        public string GenevaConventionCategory { get; set; }
        public string HairColor { get; set; }
        public int? HeightCm { get; set; }
        public int? HeightInch { get; set; }
        public string Iin { get; set; }
        public string IdentificationType { get; set; }
        public string IssuingJurisdiction { get; set; }
        public string IssuingJurisdictionIso { get; set; }
        public string JpegData { get; set; }
        public int? JurisdictionVersion { get; set; }
        public string LastNameTruncation { get; set; }
        public string LicenseCountryOfIssue { get; set; }
        public string MiddleName { get; set; }
        public string MiddleNameTruncation { get; set; }
        public string MwrFlagCode { get; set; }
        public string MwrFlagDescription { get; set; }
        public string PayGrade { get; set; }
        public string PayPlanCode { get; set; }
        public string PayPlanGradeCode { get; set; }
        public int? PersonDesignatorDocument { get; set; }
        public string PersonDesignatorTypeCode { get; set; }
        public string PersonMiddleInitial { get; set; }
        public string PersonalIdNumber { get; set; }
        public string PersonalIdNumberType { get; set; }
        public string PersonnelCategoryCode { get; set; }
        public string PersonnelEntitlementConditionType { get; set; }
        public string PlaceOfBirth { get; set; }
        public ProfessionalDrivingPermit ProfessionalDrivingPermit { get; set; }
        public string Race { get; set; }
        public string Rank { get; set; }
        public string RawData { get; set; }
        public string RelationshipCode { get; set; }
        public string RelationshipDescription { get; set; }
        public string RestrictionsCode { get; set; }
        public string SecurityCode { get; set; }
        public string ServiceCode { get; set; }
        public string SponsorFlag { get; set; }
        public string SponsorName { get; set; }
        public int? SponsorPersonDesignatorIdentifier { get; set; }
        public string StatusCode { get; set; }
        public string StatusCodeDescription { get; set; }
        public string VehicleClass { get; set; }
        public IList<VehicleRestriction> VehicleRestrictions { get; set; } = new List<VehicleRestriction>();
        public string Version { get; set; }
        public int? WeightKg { get; set; }
        public int? WeightLbs { get; set; }
        public bool? RealId { get; set; }
        public IDictionary<string, string> BarcodeDataElements { get; set; } = new Dictionary<string, string>();
    }

    public class ProfessionalDrivingPermit : Java.Lang.Object
    {
        public DateResult DateOfExpiry { get; set; }
        public IList<string> Codes { get; set; } = new List<string>();
    }

    public class VehicleRestriction : Java.Lang.Object
    {
        public string Code { get; set; }
        public string Restriction { get; set; }
        public DateResult DateOfIssue { get; set; }
    }

    /// <summary>
    /// The images of a captured ID, by kind and side; an image not set is null.
    /// </summary>
    public class IdImages : Java.Lang.Object
    {
        private readonly Dictionary<IdSide, Android.Graphics.Bitmap> croppedDocuments = new Dictionary<IdSide, Android.Graphics.Bitmap>();
        private readonly Dictionary<IdSide, Android.Graphics.Bitmap> frames = new Dictionary<IdSide, Android.Graphics.Bitmap>();

        public Android.Graphics.Bitmap Face { get; set; }

        /// <summary>
        /// The frame of the front side.
        /// </summary>
        public Android.Graphics.Bitmap Frame => GetFrame(IdSide.Front);

        public Android.Graphics.Bitmap GetCroppedDocument(IdSide side) =>
            croppedDocuments.TryGetValue(side, out var bitmap) ? bitmap : null;

        public Android.Graphics.Bitmap GetFrame(IdSide side) =>
            frames.TryGetValue(side, out var bitmap) ? bitmap : null;

        public void SetCroppedDocument(IdSide side, Android.Graphics.Bitmap bitmap) => croppedDocuments[side] = bitmap;

        public void SetFrame(IdSide side, Android.Graphics.Bitmap bitmap) => frames[side] = bitmap;
    }
}
