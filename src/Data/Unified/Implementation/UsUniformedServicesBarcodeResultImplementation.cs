/*
 * Adapts a native US uniformed services barcode result to
 * UsUniformedServicesBarcodeResultAbstract. The constructor stores the native object in
 * PlatformImpl, and each property reads from it on every access with no caching. Flag codes come
 * paired with description strings, and both are passed through unchanged. The two Champus dates
 * are the only converted values: each is resolved to a shared DateResult through
 * DependencyRegistry before falling back to DateResultFactory.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified.Implementation
{
    internal class UsUniformedServicesBarcodeResultImplementation: UsUniformedServicesBarcodeResultAbstract
    {
        /// <summary>
        /// Holds the wrapped native result. Only the constructor assigns it, after
        /// ArgumentValidation.RequireNotNull, and no member of the class reassigns it later.
        /// </summary>
        public Evsanix.DataCapture.ID.Data.UsUniformedServicesBarcodeResult PlatformImpl { get; private set; }

        public UsUniformedServicesBarcodeResultImplementation(Evsanix.DataCapture.ID.Data.UsUniformedServicesBarcodeResult nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override int Version => PlatformImpl.Version;

        public override string SponsorFlag => PlatformImpl.SponsorFlag;

        public override int PersonDesignatorDocument => PlatformImpl.PersonDesignatorDocument;

        public override int FamilySequenceNumber => PlatformImpl.FamilySequenceNumber;

        public override int DeersDependentSuffixCode => PlatformImpl.DeersDependentSuffixCode;

        public override string DeersDependentSuffixDescription => PlatformImpl.DeersDependentSuffixDescription;

        /// <summary>
        /// Height and Weight are non-nullable int here, so the wrapper has no null state for them
        /// and reports whatever number the native result holds.
        /// </summary>
        public override int Height => PlatformImpl.Height;

        public override int Weight => PlatformImpl.Weight;

        public override string HairColor => PlatformImpl.HairColor;

        public override string EyeColor => PlatformImpl.EyeColor;

        /// <summary>
        /// Each code property and its description partner are read independently from the native
        /// result; the wrapper adds no link or consistency check between them.
        /// </summary>
        public override string DirectCareFlagCode => PlatformImpl.DirectCareFlagCode;

        public override string DirectCareFlagDescription => PlatformImpl.DirectCareFlagDescription;

        public override string CivilianHealthCareFlagCode => PlatformImpl.CivilianHealthCareFlagCode;

        public override string CivilianHealthCareFlagDescription => PlatformImpl.CivilianHealthCareFlagDescription;

        public override string CommissaryFlagCode => PlatformImpl.CommissaryFlagCode;

        public override string CommissaryFlagDescription => PlatformImpl.CommissaryFlagDescription;

        public override string MwrFlagCode => PlatformImpl.MwrFlagCode;

        public override string MwrFlagDescription => PlatformImpl.MwrFlagDescription;

        public override string ExchangeFlagCode => PlatformImpl.ExchangeFlagCode;

        public override string ExchangeFlagDescription => PlatformImpl.ExchangeFlagDescription;

        /// <summary>
        /// A null native date gives null. Otherwise TryGet on DependencyRegistry&lt;DateResult&gt;
        /// is tried first, and its instance is returned when it reports success.
        /// DateResultFactory.Create is used only on a miss.
        /// </summary>
        public override DateResult ChampusEffectiveDate => 
            PlatformImpl.ChampusEffectiveDate == null ? null 
                : DependencyRegistry<DateResult>.TryGet(PlatformImpl.ChampusEffectiveDate, out var instance) 
                    ? instance : DateResultFactory.Create(PlatformImpl.ChampusEffectiveDate);

        /// <summary>
        /// This date is resolved the same way as ChampusEffectiveDate but independently, so one
        /// date being null does not affect the other.
        /// </summary>
        public override DateResult ChampusExpiryDate => 
            PlatformImpl.ChampusExpiryDate == null ? null 
                : DependencyRegistry<DateResult>.TryGet(PlatformImpl.ChampusExpiryDate, out var instance) 
                    ? instance : DateResultFactory.Create(PlatformImpl.ChampusExpiryDate);

        public override string FormNumber => PlatformImpl.FormNumber;

        public override string SecurityCode => PlatformImpl.SecurityCode;

        public override string ServiceCode => PlatformImpl.ServiceCode;

        public override string StatusCode => PlatformImpl.StatusCode;

        public override string StatusCodeDescription => PlatformImpl.StatusCodeDescription;

        public override string BranchOfService => PlatformImpl.BranchOfService;

        public override string Rank => PlatformImpl.Rank;

        public override string PayGrade => PlatformImpl.PayGrade;

        public override string SponsorName => PlatformImpl.SponsorName;

        /// <summary>
        /// This is the only nullable number in the class, so a missing sponsor identifier comes
        /// through as null rather than 0.
        /// </summary>
        public override int? SponsorPersonDesignatorIdentifier => PlatformImpl.SponsorPersonDesignatorIdentifier;

        public override string RelationshipCode => PlatformImpl.RelationshipCode;

        public override string RelationshipDescription => PlatformImpl.RelationshipDescription;

        public override string GenevaConventionCategory => PlatformImpl.GenevaConventionCategory;

        public override string BloodType => PlatformImpl.BloodType;

        /// <summary>
        /// JpegData is typed as string and passed on as the native result gives it, with no
        /// decoding in this class.
        /// </summary>
        public override string JpegData => PlatformImpl.JpegData;
    }
}
