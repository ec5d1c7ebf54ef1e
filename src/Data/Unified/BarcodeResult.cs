using System.Collections.Generic;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified
{
    /// <summary>
    /// All data that has been extracted from barcode or magnetic stripe when an <see cref="IdCaptureSession"/> is started
    /// with an <see cref="Capture.Unified.IdCapture"/> instance that has <see cref="IdCaptureSettings.ScanBarcode"/>
    /// and / or <see cref="IdCaptureSettings.ScanMrz"/> enabled.
    /// Please note that this data is specific to the country in which the document is issued.
    /// </summary>
    public class BarcodeResult
    {
        /// <summary>
        /// Every public property forwards to this object on each read. Values, lists and the
        /// nullable numbers and flags are whatever it returns; this class adds no defaults, copies
        /// or conversions.
        /// </summary>
        readonly BarcodeResultAbstract implementation;

        /// <summary>
        /// Only code inside the library can create instances. The argument is passed through
        /// ArgumentValidation.RequireNotNull together with its parameter name and the ".ctor" label
        /// for error reporting.
        /// </summary>
        internal BarcodeResult(BarcodeResultAbstract implementation)
        {
            // Assigned only here, so the wrapped object cannot change for the lifetime of this
            // result.
            this.implementation =
              ArgumentValidation.RequireNotNull(implementation,
                                                nameof(implementation), ".ctor",
                                                "/Volumes/EngData/builds/data-capture-sdk/frameworks/xamarin/plugin/forms/GalreLia/API/Data/BarcodeResult.cs",
                                                currentLine: 22);
        }

        /// <summary>
        /// Whether this type is currently supported on this device.
        /// Allows you to check whether this type is available at runtime.
        /// </summary>
        public static bool IsSupported => BarcodeResultFactory.IsSupported;

        /// <summary>
        /// Standard version number for the AAMVA document specification. Empty if not specified.
        /// </summary>
        public int? AamvaVersion => Current.AamvaVersion;

        /// <summary>
        /// Alias family name/last name. Empty if not specified.
        /// </summary>
        public string AliasFamilyName => Current.AliasFamilyName;

        /// <summary>
        /// Alias given name/first name. Empty if not specified.
        /// </summary>
        public string AliasGivenName => Current.AliasGivenName;

        /// <summary>
        /// Alias suffix name. Empty if not specified.
        /// </summary>
        public string AliasSuffixName => Current.AliasSuffixName;

        /// <summary>
        /// The person's blood type according to international two-letter classification. Empty if not specified.
        /// </summary>
        public string BloodType => Current.BloodType;

        /// <summary>
        /// Identifies the Uniformed Service with which the respondent served. Empty if not specified.
        /// For codes see 'Appendix D: DMDC Code Table' in the DoD ID Card Technical Implementation Guide,
        /// Revision 2.
        /// </summary>
        public string BranchOfService => Current.BranchOfService;

        /// <summary>
        /// A number that is incremented to distinguish a renewed ID card with the same "person designator" and
        /// "personnel entitlement condition type.
        /// </summary>
        public string CardInstanceIdentifier => Current.CardInstanceIdentifier;

        /// <summary>
        /// The date of the most recent ID card issuance. Empty if not specified.
        /// </summary>
        public DateResult CardRevisionDate => Current.CardRevisionDate;

        /// <summary>
        /// The vehicle categories of the license item. Empty if not specified. For codes see AAMVA DL/ID
        /// Card Design Standard Revision 6, July 2012, Annex B.
        /// </summary>
        public IList<string> Categories => Current.Categories;

        /// <summary>
        /// The date on which the respondent's TRICARE (formerly known as CHAMPUS) eligibility became
        /// effective. Empty if not specified.
        /// </summary>
        public DateResult ChampusEffectiveDate => Current.ChampusEffectiveDate;

        /// <summary>
        ///  The expiration date of the respondent's TRICARE (formerly known as CHAMPUS) benefits.
        ///  Empty if not specified.
        /// </summary>
        public DateResult ChampusExpiryDate => Current.ChampusExpiryDate;

        /// <summary>
        /// The citizenship status of the ID holder.
        /// </summary>
        public string CitizenshipStatus => Current.CitizenshipStatus;

        /// <summary>
        /// Currently no description available.
        /// </summary>
        public string CivilianHealthCareFlagCode => Current.CivilianHealthCareFlagCode;

        /// <summary>
        /// Currently no description available.
        /// </summary>
        public string CivilianHealthCareFlagDescription => Current.CivilianHealthCareFlagDescription;

        /// <summary>
        /// Flag identifying respondent's authorization for commissary privileges. Empty if not specified.
        /// </summary>
        public string CommissaryFlagCode => Current.CommissaryFlagCode;

        /// <summary>
        /// Currently no description available.
        /// </summary>
        public string CommissaryFlagDescription => Current.CommissaryFlagDescription;

        /// <summary>
        /// The country of birth of the ID holder. Empty if not specified. For AAMVA codes see AAMVA DL/ID
        /// Card Design Standard Revision 6, July 2012, Annex F.
        /// For DoD codes see DoD ID Card Technical Implementation Guide, Revision 2, Appendix D.
        /// </summary>
        public string CountryOfBirth => Current.CountryOfBirth;

        /// <summary>
        /// The ISO/IEC 3166-1-alpha-3 coded 3-character<see cref="CountryOfBirth"/> Empty if not specified.
        /// </summary>
        public string CountryOfBirthIso => Current.CountryOfBirthIso;

        /// <summary>
        /// Codes used to identify eligibility of all people (sponsors and dependents). Empty if not specified.
        /// </summary>
        public int? DeersDependentSuffixCode => Current.DeersDependentSuffixCode;

        /// <summary>
        /// Currently no description available.
        /// </summary>
        public string DeersDependentSuffixDescription => Current.DeersDependentSuffixDescription;

        /// <summary>
        /// Currently no description available.
        /// </summary>
        public string DirectCareFlagCode => Current.DirectCareFlagCode;

        /// <summary>
        /// Currently no description available.
        /// </summary>
        public string DirectCareFlagDescription => Current.DirectCareFlagDescription;

        /// <summary>
        /// Identification of the document copy of issue. Empty if not specified.
        /// For codes see AAMVA DL/ID Card Design Standard Revision 6, July 2012, Annex E.
        /// for dependent, retiree, tan or teslin military ID cards
        /// </summary>
        public string DocumentCopy => Current.DocumentCopy;

        /// <summary>
        /// Driver's license number assigned by the issuing jurisdiction.
        /// </summary>
        public string DocumentDiscriminatorNumber => Current.DocumentDiscriminatorNumber;

        /// <summary>
        /// The person's honorific title or designation. Empty if not specified.
        /// </summary>
        public string DriverNamePrefix => Current.DriverNamePrefix;

        /// <summary>
        /// The credential holder's generational title or designation. Empty if not specified.
        /// </summary>
        public string DriverNameSuffix => Current.DriverNameSuffix;

        /// <summary>
        /// The restriction codes of the license. Empty if not specified.
        /// For codes see AAMVA DL/ID
        /// Card Design Standard Revision 6, July 2012, Annex B.
        /// </summary>
        public IList<int> DriverRestrictionCodes => Current.DriverRestrictionCodes;

        /// <summary>
        /// Personal identifier code established and maintained by EDI. Empty if not specified.
        /// </summary>
        public string EdiPersonIdentifier => Current.EdiPersonIdentifier;

        /// <summary>
        /// Codes conveying special endorsements of the vehicle driving privileges. For codes see AAMVA DL/ID
        /// Card Design Standard Revision 6, July 2012, Annex B.
        /// </summary>
        public string EndorsementsCode => Current.EndorsementsCode;

        /// <summary>
        /// One-character flag to indicate if eligibility has been exchanged with theater. Empty if not specified.
        /// </summary>
        public string ExchangeFlagCode => Current.ExchangeFlagCode;

        /// <summary>
        /// Currently no description available.
        /// </summary>
        public string ExchangeFlagDescription => Current.ExchangeFlagDescription;

        /// <summary>
        /// One-character code representing the eye color of the ID holder. Empty if not specified.
        /// For AAMVA codes see AAMVA DL/ID Card Design Standard Revision 6, July 2012, Annex D.
        /// For DoD codes see DoD ID Card Technical Implementation Guide, Revision 2, Appendix D.
        /// </summary>
        public string EyeColor => Current.EyeColor;

        /// <summary>
        /// Designation used to identify family members of the same generation. This usually pertains to all
        /// dependents other than the spouse. Empty if not specified.
        /// </summary>
        public int? FamilySequenceNumber => Current.FamilySequenceNumber;

        /// <summary>
        /// One-character code representing first name truncation status. Empty if not specified.
        /// </summary>
        public string FirstNameTruncation => Current.FirstNameTruncation;

        /// <summary>
        /// First name of all of the subject's given names, excluding the middle names. If there are
        /// embedded blanks in the subject's name, these blanks are retained.
        /// </summary>
        public string FirstNameWithoutMiddleName => Current.FirstNameWithoutMiddleName;

        /// <summary>
        /// The form number of the document given by the issuer. Empty if not specified.
        /// </summary>
        public string FormNumber => Current.FormNumber;

        /// <summary>
        /// The protected category of the prisoner of war or detainee. Empty if not specified.
        /// Additional information regarding the categories specified in the Geneva Convention is available at
        /// http://www.icrc.org/ihl
        /// </summary>
        public string GenevaConventionCategory => Current.GenevaConventionCategory;

        /// <summary>
        /// One-character code representing the hair color of the ID holder. Empty if not specified.
        /// For AAMVA codes see AAMVA DL/ID Card Design Standard Revision 6, July 2012, Annex D.
        /// For DoD codes see DoD ID Card Technical Implementation Guide, Revision 2, Appendix D.
        /// </summary>
        public string HairColor => Current.HairColor;

        /// <summary>
        /// The height of the ID holder in centimeters. Empty if not specified.
        /// </summary>
        public int? HeightCm => Current.HeightCm;

        /// <summary>
        /// The height of the ID holder in inches. Empty if not specified.
        /// </summary>
        public int? HeightInch => Current.HeightInch;

        /// <summary>
        /// The Issuer Identification Number is part of the decoded barcode data which identifies the
        /// originating jurisdiction or issuer. Empty if not specified.
        /// </summary>
        public string Iin => Current.Iin;

        /// <summary>
        /// Subject's alien number, admission number or sponsor. Empty if not specified. For codes see AAMVA
        /// DL/ID Card Design Standard Revision 6, July 2012, Annex E.
        /// For DoD codes see DoD ID Card Technical Implementation Guide, Revision 2, Appendix D.
        /// </summary>
        public string IdentificationType => Current.IdentificationType;

        /// <summary>
        /// The name of the state, province, country or other entity authorizing the issuance of the driver's
        /// license/identification. Empty if not specified.
        /// </summary>
        public string IssuingJurisdiction => Current.IssuingJurisdiction;

        /// <summary>
        /// One-character code representing the ISO/IEC 3166-2 subdivision code portion of
        /// <see cref="IssuingJurisdiction"/>. For AAMVA codes see AAMVA DL/ID Card Design Standard
        /// Revision 6, July 2012, Annex F.
        /// </summary>
        public string IssuingJurisdictionIso => Current.IssuingJurisdictionIso;

        /// <summary>
        /// A JPEG representation of an image of the driver. Empty if not available or not specified.
        /// Expressed in Base64 format.
        /// </summary>
        public string JpegData => Current.JpegData;

        /// <summary>
        /// Version number for the AAMVA specification used by the jurisdiction. For codes see AAMVA DL/ID
        /// Card Design Standard Revision 6, July 2012, Annex A. Empty if not specified.
        /// </summary>
        public int? JurisdictionVersion => Current.JurisdictionVersion;

        /// <summary>
        /// One-character code representing last name truncation status per the name convention prescribed by
        /// ANSI D20. Empty if not specified.
        /// </summary>
        public string LastNameTruncation => Current.LastNameTruncation;

        /// <summary>
        /// Country ID of Issue. Empty if not specified.
        /// </summary>
        public string LicenseCountryOfIssue => Current.LicenseCountryOfIssue;

        /// <summary>
        /// The remaining part of the person's name that is not the first or last name. May contain multiple
        /// parts. Empty if not specified.
        /// </summary>
        public string MiddleName => Current.MiddleName;

        /// <summary>
        /// One-character code representing middle name truncation status. Empty if not specified.
        /// </summary>
        public string MiddleNameTruncation => Current.MiddleNameTruncation;

        /// <summary>
        /// Flag indicating if respondent is to be provided MWR (Morale, Welfare and Recreation) benefits.
        /// Empty if not specified.
        /// </summary>
        public string MwrFlagCode => Current.MwrFlagCode;

        /// <summary>
        /// Currently no description available.
        /// </summary>
        public string MwrFlagDescription => Current.MwrFlagDescription;

        /// <summary>
        /// The pay grade of a uniformed service member. Empty if not specified.
        /// For codes see 'Appendix D: DMDC Code Table' in the DoD ID Card Technical Implementation Guide,
        /// Revision 2.
        /// </summary>
        public string PayGrade => Current.PayGrade;

        /// <summary>
        /// An alpha character designator identifying the pay plan with which the respondent is associated.
        /// Empty if not specified.
        /// For codes see 'Appendix D: DMDC Code Table' in the DoD ID Card Technical Implementation Guide,
        /// Revision 2.
        /// </summary>
        public string PayPlanCode => Current.PayPlanCode;

        /// <summary>
        /// Identifies the pay plan (alpha character) and the pay grade (numeric character) of the respondent.
        /// Empty if not specified.
        /// For codes see 'Appendix D: DMDC Code Table' in the DoD ID Card Technical Implementation Guide,
        /// Revision 2.
        /// </summary>
        public string PayPlanGradeCode => Current.PayPlanGradeCode;

        /// <summary>
        /// An integer from 0 to 9 used to differentiate between person's who have an identical social
        /// security number (SSN) and last name. Empty if not specified.
        /// </summary>
        public int? PersonDesignatorDocument => Current.PersonDesignatorDocument;

        /// <summary>
        /// Code that identifies the type of the person designator.
        /// </summary>
        public string PersonDesignatorTypeCode => Current.PersonDesignatorTypeCode;

        /// <summary>
        /// First character of the middle name of the person represented. Empty if not specified.
        /// </summary>
        public string PersonMiddleInitial => Current.PersonMiddleInitial;

        /// <summary>
        /// The number identifying the person associated with the document (SSN).
        /// </summary>
        public string PersonalIdNumber => Current.PersonalIdNumber;

        /// <summary>
        /// One-character code that identifies the type of Person Identifier. Empty if not specified.
        /// Personal Identifiers are defined by ANSI D20.
        /// </summary>
        public string PersonalIdNumberType => Current.PersonalIdNumberType;

        /// <summary>
        /// The personnel category code identifies the category in which the respondent is eligible for military
        /// benefits. Empty if not specified.
        /// </summary>
        public string PersonnelCategoryCode => Current.PersonnelCategoryCode;

        /// <summary>
        /// Code that identifies the type of person ID card being issued. Empty if not specified.
        /// </summary>
        public string PersonnelEntitlementConditionType => Current.PersonnelEntitlementConditionType;

        /// <summary>
        /// The place of birth from the machine readable zone, formatted as birth_town, birth_state,
        /// birth_country if applicable, otherwise birth_town, birth_country
        /// </summary>
        public string PlaceOfBirth => Current.PlaceOfBirth;

        /// <summary>
        /// Structure containing professional driving permit information.
        /// </summary>
        public ProfessionalDrivingPermit ProfessionalDrivingPermit => Current.ProfessionalDrivingPermit;

        /// <summary>
        /// The race or national origin of the person. Empty if not specified.
        /// For AAMVA codes see AAMVA DL/ID Card Design Standard Revision 6, July 2012, Annex F.
        /// For DoD codes see DoD ID Card Technical Implementation Guide, Revision 2, Appendix D.
        /// </summary>
        public string Race => Current.Race;

        /// <summary>
        /// The rank of a uniformed service member. Empty if not specified. For codes see 'Appendix D: DMDC
        /// Code Table' in the DoD ID Card Technical Implementation Guide, Revision 2.
        /// </summary>
        public string Rank => Current.Rank;

        /// <summary>
        /// The raw data string of the barcode scan.
        /// </summary>
        public string RawData => Current.RawData;

        /// <summary>
        /// A code that identifies the respondent's relationship to the uniformed service. Empty if
        /// not specified.
        /// For codes see 'Appendix D: DMDC Code Table' in the DoD ID Card
        /// Technical Implementation Guide, Revision 2.
        /// </summary>
        public string RelationshipCode => Current.RelationshipCode;

        /// <summary>
        /// Currently no description available.
        /// </summary>
        public string RelationshipDescription => Current.RelationshipDescription;

        /// <summary>
        /// Codes defining the manner in which driving privileges may be limited. For codes see AAMVA DL/ID
        /// Card Design Standard Revision 6, July 2012, Annex B.
        /// </summary>
        public string RestrictionsCode => Current.RestrictionsCode;

        /// <summary>
        /// Security Marking: Each barcode shall contain a security marking. No guidance is
        /// offered as to what this marking may be.
        /// </summary>
        public string SecurityCode => Current.SecurityCode;

        /// <summary>
        /// The service code of the document.
        /// </summary>
        public string ServiceCode => Current.ServiceCode;

        /// <summary>
        /// Reference flag used to distinguish the difference between DOD sponsors and DOD
        /// dependents. Empty if not specified.
        /// </summary>
        public string SponsorFlag => Current.SponsorFlag;

        /// <summary>
        /// The name of the sponsor. DOD sponsor name is displayed in the displayed on the back
        /// of the card.
        /// </summary>
        public string SponsorName => Current.SponsorName;

        /// <summary>
        /// An integer required to distinguish person's who have an identical SSN and Last Name.
        /// Empty if not specified.
        /// </summary>
        public int? SponsorPersonDesignatorIdentifier => Current.SponsorPersonDesignatorIdentifier;

        /// <summary>
        /// Reference code identifying the status of the data record and the reason for its creation. Empty if
        /// not specified. May include color coded technical annotation if the record has a certain status.
        /// </summary>
        public string StatusCode => Current.StatusCode;

        /// <summary>
        /// Currently no description available.
        /// </summary>
        public string StatusCodeDescription => Current.StatusCodeDescription;

        /// <summary>
        /// Describes the type of vehicle which the license covers usually in prose or coded form. Empty if not
        /// specified. For AAMVA codes see AAMVA DL/ID Card Design Standard Revision 6, July 2012, Annex B.
        /// </summary>
        public string VehicleClass => Current.VehicleClass;

        /// <summary>
        /// The driver's license/identification card vehicle restriction codes. Empty if not specified.
        /// </summary>
        public IList<VehicleRestriction> VehicleRestrictions => Current.VehicleRestrictions;

        /// <summary>
        /// Will be populated when <see cref="AamvaVersion"/> is greater than or equal to 1. It indicates the
        /// format being used.
        /// For code definitions see Annex A, section A.3.2 of the AAMVA DL/ID Card Design
        /// Standard Revision 6, July 2012.
        /// </summary>
        /// <see cref="AamvaVersion"/>
        public string Version => Current.Version;

        /// <summary>
        /// The weight of the ID holder in kilograms. Empty if not specified.
        /// </summary>
        public int? WeightKg => Current.WeightKg;

        /// <summary>
        /// The weight of the ID holder in pounds. Empty if not specified.
        /// </summary>
        public int? WeightLbs => Current.WeightLbs;

        /// <summary>
        /// Whether the document is Real ID. Empty if not specified.
        /// </summary>
        public bool? RealId => Current.RealId;

        /// <summary>
        /// The barcode data elements that could not be mapped anywhere else in this class.
        /// This data will stay available in the original format in which it was read,
        /// meaning that holders of different driver's licenses may have different elements available under this mapping.
        /// To consult the AAMVA specification for DL/ID cards, please follow this link:
        /// http://www.aamva.org/DLID-Card-Design-Standard/.
        /// </summary>
        public IDictionary<string, string> BarcodeDataElements => Current.BarcodeDataElements;

        /// <summary>
        /// Single access point for every property above. The throw runs only when implementation is
        /// null, and raises the exception built by
        /// ArgumentValidation.NotImplementedInReferenceAssembly.
        /// </summary>
        internal BarcodeResultAbstract Current
        {
            get
            { return implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly(); }
        }
    }
}
