/*
 * Adapts a native barcode result to the unified BarcodeResultAbstract. The constructor stores the
 * native instance, and every property reads from it on each access, so this class keeps no cached
 * values of its own. Strings, nullable numbers, lists and the dictionary pass through unchanged.
 * Dates, the professional driving permit and the vehicle restrictions are wrapped. For each of
 * these, the code first looks in DependencyRegistry for a wrapper already registered for that
 * native object and calls the matching factory only on a miss. The three date getters and the
 * collection getter each repeat that lookup-then-create step.
 */
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified.Implementation
{
  /// <summary>
  /// Because no getter stores its result, a wrapper always shows whatever the native object returns
  /// at the moment of the read, never a snapshot taken at construction.
  /// </summary>
  internal class BarcodeResultImplementation : BarcodeResultAbstract
  {
    /// <summary>
    /// Assigned only in the constructor, and the private setter keeps outside code from swapping
    /// the native object once it is wrapped.
    /// </summary>
    public Evsanix.DataCapture.ID.Data.BarcodeResult PlatformImpl { get; private set; }

    public BarcodeResultImplementation(Evsanix.DataCapture.ID.Data.BarcodeResult nativeInstance)
    {
      // The value that passes RequireNotNull is what gets stored. Every property below
      // dereferences PlatformImpl without a null check of its own.
      PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
    }

    /// <summary>
    /// Nullable ints such as AamvaVersion stay nullable, so a null from the native side reaches the
    /// caller as null instead of becoming 0.
    /// </summary>
    public override int? AamvaVersion => PlatformImpl.AamvaVersion;

    public override string AliasFamilyName => PlatformImpl.AliasFamilyName;

    public override string AliasGivenName => PlatformImpl.AliasGivenName;

    public override string AliasSuffixName => PlatformImpl.AliasSuffixName;

    public override string BloodType => PlatformImpl.BloodType;

    public override string BranchOfService => PlatformImpl.BranchOfService;

    public override string CardInstanceIdentifier => PlatformImpl.CardInstanceIdentifier;

    public override DateResult CardRevisionDate
    {
      get
      {
        // A missing native date gives null. Otherwise a registered DateResult is reused before the
        // factory creates a new one. ChampusEffectiveDate and ChampusExpiryDate follow the same rules.
        if (PlatformImpl.CardRevisionDate == null) { return null; }
        // The out variable doubles as the result. On a registry hit it holds the registered
        // wrapper and is returned as is. On a miss it is overwritten with the new factory-made
        // wrapper.
        DateResult existingNetWrapper;
        if (!DependencyRegistry<DateResult>.TryGet(PlatformImpl.CardRevisionDate, out existingNetWrapper))
        {
          existingNetWrapper = DateResultFactory.Create(PlatformImpl.CardRevisionDate);
        }
        return existingNetWrapper;
      }
    }

    /// <summary>
    /// The list is returned exactly as the native property gives it, with no per-item wrapping.
    /// </summary>
    public override IList<string> Categories => PlatformImpl.Categories;

    public override DateResult ChampusEffectiveDate
    {
      get
      {
        if (PlatformImpl.ChampusEffectiveDate == null) { return null; }
        DateResult existingNetWrapper;
        if (!DependencyRegistry<DateResult>.TryGet(PlatformImpl.ChampusEffectiveDate, out existingNetWrapper))
        {
          existingNetWrapper = DateResultFactory.Create(PlatformImpl.ChampusEffectiveDate);
        }
        return existingNetWrapper;
      }
    }

    public override DateResult ChampusExpiryDate
    {
      get
      {
        if (PlatformImpl.ChampusExpiryDate == null) { return null; }
        DateResult existingNetWrapper;
        if (!DependencyRegistry<DateResult>.TryGet(PlatformImpl.ChampusExpiryDate, out existingNetWrapper))
        {
          existingNetWrapper = DateResultFactory.Create(PlatformImpl.ChampusExpiryDate);
        }
        return existingNetWrapper;
      }
    }

    public override string CitizenshipStatus => PlatformImpl.CitizenshipStatus;

    public override string CivilianHealthCareFlagCode => PlatformImpl.CivilianHealthCareFlagCode;

    public override string CivilianHealthCareFlagDescription => PlatformImpl.CivilianHealthCareFlagDescription;

    public override string CommissaryFlagCode => PlatformImpl.CommissaryFlagCode;

    public override string CommissaryFlagDescription => PlatformImpl.CommissaryFlagDescription;

    public override string CountryOfBirth => PlatformImpl.CountryOfBirth;

    public override string CountryOfBirthIso => PlatformImpl.CountryOfBirthIso;

    public override int? DeersDependentSuffixCode => PlatformImpl.DeersDependentSuffixCode;

    public override string DeersDependentSuffixDescription => PlatformImpl.DeersDependentSuffixDescription;

    public override string DirectCareFlagCode => PlatformImpl.DirectCareFlagCode;

    public override string DirectCareFlagDescription => PlatformImpl.DirectCareFlagDescription;

    public override string DocumentCopy => PlatformImpl.DocumentCopy;

    public override string DocumentDiscriminatorNumber => PlatformImpl.DocumentDiscriminatorNumber;

    public override string DriverNamePrefix => PlatformImpl.DriverNamePrefix;

    public override string DriverNameSuffix => PlatformImpl.DriverNameSuffix;

    /// <summary>
    /// These integer codes are passed through without any per-item conversion, unlike the
    /// VehicleRestrictions wrappers further down.
    /// </summary>
    public override IList<int> DriverRestrictionCodes => PlatformImpl.DriverRestrictionCodes;

    public override string EdiPersonIdentifier => PlatformImpl.EdiPersonIdentifier;

    public override string EndorsementsCode => PlatformImpl.EndorsementsCode;

    public override string ExchangeFlagCode => PlatformImpl.ExchangeFlagCode;

    public override string ExchangeFlagDescription => PlatformImpl.ExchangeFlagDescription;

    public override string EyeColor => PlatformImpl.EyeColor;

    public override int? FamilySequenceNumber => PlatformImpl.FamilySequenceNumber;

    public override string FirstNameTruncation => PlatformImpl.FirstNameTruncation;

    public override string FirstNameWithoutMiddleName => PlatformImpl.FirstNameWithoutMiddleName;

    public override string FormNumber => PlatformImpl.FormNumber;

    public override string GenevaConventionCategory => PlatformImpl.GenevaConventionCategory;

    public override string HairColor => PlatformImpl.HairColor;

    /// <summary>
    /// Each height unit is its own native property, and neither is computed from the other here.
    /// WeightKg and WeightLbs follow the same rule.
    /// </summary>
    public override int? HeightCm => PlatformImpl.HeightCm;

    public override int? HeightInch => PlatformImpl.HeightInch;

    public override string Iin => PlatformImpl.Iin;

    public override string IdentificationType => PlatformImpl.IdentificationType;

    public override string IssuingJurisdiction => PlatformImpl.IssuingJurisdiction;

    public override string IssuingJurisdictionIso => PlatformImpl.IssuingJurisdictionIso;

    /// <summary>
    /// JpegData is exposed as the string the native property returns. No decoding into an image
    /// happens in this class.
    /// </summary>
    public override string JpegData => PlatformImpl.JpegData;

    public override int? JurisdictionVersion => PlatformImpl.JurisdictionVersion;

    public override string LastNameTruncation => PlatformImpl.LastNameTruncation;

    public override string LicenseCountryOfIssue => PlatformImpl.LicenseCountryOfIssue;

    public override string MiddleName => PlatformImpl.MiddleName;

    public override string MiddleNameTruncation => PlatformImpl.MiddleNameTruncation;

    public override string MwrFlagCode => PlatformImpl.MwrFlagCode;

    public override string MwrFlagDescription => PlatformImpl.MwrFlagDescription;

    public override string PayGrade => PlatformImpl.PayGrade;

    public override string PayPlanCode => PlatformImpl.PayPlanCode;

    public override string PayPlanGradeCode => PlatformImpl.PayPlanGradeCode;

    public override int? PersonDesignatorDocument => PlatformImpl.PersonDesignatorDocument;

    public override string PersonDesignatorTypeCode => PlatformImpl.PersonDesignatorTypeCode;

    public override string PersonMiddleInitial => PlatformImpl.PersonMiddleInitial;

    public override string PersonalIdNumber => PlatformImpl.PersonalIdNumber;

    public override string PersonalIdNumberType => PlatformImpl.PersonalIdNumberType;

    public override string PersonnelCategoryCode => PlatformImpl.PersonnelCategoryCode;

    public override string PersonnelEntitlementConditionType => PlatformImpl.PersonnelEntitlementConditionType;

    public override string PlaceOfBirth => PlatformImpl.PlaceOfBirth;

    /// <summary>
    /// Null when the native result has no permit. A registry hit holding null counts as a miss, so
    /// the factory supplies the permit.
    /// </summary>
    public override ProfessionalDrivingPermit ProfessionalDrivingPermit =>
      PlatformImpl.ProfessionalDrivingPermit == null ? null :
      DependencyRegistry<ProfessionalDrivingPermit>.TryGet(PlatformImpl.ProfessionalDrivingPermit, out var instance)
      && instance != null
        ? instance : ProfessionalDrivingPermitFactory.Create(PlatformImpl.ProfessionalDrivingPermit);

    public override string Race => PlatformImpl.Race;

    public override string Rank => PlatformImpl.Rank;

    /// <summary>
    /// RawData is handed over unparsed, next to the parsed fields that come from the same native
    /// object.
    /// </summary>
    public override string RawData => PlatformImpl.RawData;

    public override string RelationshipCode => PlatformImpl.RelationshipCode;

    public override string RelationshipDescription => PlatformImpl.RelationshipDescription;

    public override string RestrictionsCode => PlatformImpl.RestrictionsCode;

    public override string SecurityCode => PlatformImpl.SecurityCode;

    public override string ServiceCode => PlatformImpl.ServiceCode;

    public override string SponsorFlag => PlatformImpl.SponsorFlag;

    public override string SponsorName => PlatformImpl.SponsorName;

    public override int? SponsorPersonDesignatorIdentifier => PlatformImpl.SponsorPersonDesignatorIdentifier;

    public override string StatusCode => PlatformImpl.StatusCode;

    public override string StatusCodeDescription => PlatformImpl.StatusCodeDescription;

    public override string VehicleClass => PlatformImpl.VehicleClass;

    /// <summary>
    /// Null when the native list is null. Otherwise ToList builds a new list of wrappers on each
    /// read, reusing a registered wrapper for each native restriction when there is one, so edits
    /// to the list never reach the native result.
    /// </summary>
    public override IList<VehicleRestriction> VehicleRestrictions =>
      PlatformImpl.VehicleRestrictions?.Select(nativeVehicleRestriction =>
        DependencyRegistry<VehicleRestriction>.TryGet(nativeVehicleRestriction, out var instance) && instance != null
          ? instance : VehicleRestrictionFactory.Create(nativeVehicleRestriction)).ToList();

    /// <summary>
    /// Version is a plain string forwarded from the native result, separate from the int?
    /// AamvaVersion and JurisdictionVersion above.
    /// </summary>
    public override string Version => PlatformImpl.Version;

    public override int? WeightKg => PlatformImpl.WeightKg;

    public override int? WeightLbs => PlatformImpl.WeightLbs;

    /// <summary>
    /// The bool? keeps all three native states: true, false, and null when the native side gives
    /// none.
    /// </summary>
    public override bool? RealId => PlatformImpl.RealId;

    /// <summary>
    /// The dictionary is returned as the native property provides it, and its keys and values are
    /// not converted or filtered here.
    /// </summary>
    public override IDictionary<string, string> BarcodeDataElements => PlatformImpl.BarcodeDataElements;
  }
}
