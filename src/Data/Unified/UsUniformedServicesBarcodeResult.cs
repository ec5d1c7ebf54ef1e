/*
 * Exposes the decoded contents of a US uniformed services ID barcode as read-only properties over
 * an internal implementation object. The internal constructor checks that object with
 * ArgumentValidation.RequireNotNull and stores it in a readonly field. Every property goes through
 * Current on each read, so nothing is cached and a null field surfaces as the
 * NotImplementedInReferenceAssembly exception. IsSupported comes from the static factory and needs
 * no instance. Most benefit flags come as a code paired with a description, and each half of a
 * pair is forwarded separately.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified
{
    public class UsUniformedServicesBarcodeResult
    {
        /// <summary>
        /// Assigned only in the constructor and readonly afterwards, so one wrapper always reflects
        /// the same implementation object.
        /// </summary>
        private readonly UsUniformedServicesBarcodeResultAbstract implementation;

        internal UsUniformedServicesBarcodeResult(UsUniformedServicesBarcodeResultAbstract implementation)
        {
            ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            this.implementation = implementation;
        }

        public static bool IsSupported => UsUniformedServicesBarcodeResultFactory.IsSupported;

        public int Version => Current.Version;
        public string SponsorFlag => Current.SponsorFlag;
        public int PersonDesignatorDocument => Current.PersonDesignatorDocument;
        public int FamilySequenceNumber => Current.FamilySequenceNumber;
        public int DeersDependentSuffixCode => Current.DeersDependentSuffixCode;
        public string DeersDependentSuffixDescription => Current.DeersDependentSuffixDescription;
        /// <summary>
        /// Height and weight are plain non-nullable ints with no unit conversion, unlike the
        /// nullable unit pairs on the AAMVA result.
        /// </summary>
        public int Height => Current.Height;
        public int Weight => Current.Weight;
        public string HairColor => Current.HairColor;
        public string EyeColor => Current.EyeColor;
        public string DirectCareFlagCode => Current.DirectCareFlagCode;
        public string DirectCareFlagDescription => Current.DirectCareFlagDescription;
        public string CivilianHealthCareFlagCode => Current.CivilianHealthCareFlagCode;
        public string CivilianHealthCareFlagDescription => Current.CivilianHealthCareFlagDescription;
        public string CommissaryFlagCode => Current.CommissaryFlagCode;
        public string CommissaryFlagDescription => Current.CommissaryFlagDescription;
        public string MwrFlagCode => Current.MwrFlagCode;
        public string MwrFlagDescription => Current.MwrFlagDescription;
        public string ExchangeFlagCode => Current.ExchangeFlagCode;
        public string ExchangeFlagDescription => Current.ExchangeFlagDescription;
        /// <summary>
        /// Both CHAMPUS dates are nullable DateResult values, passed through without any check of
        /// their relative order.
        /// </summary>
        public DateResult? ChampusEffectiveDate => Current.ChampusEffectiveDate;
        public DateResult? ChampusExpiryDate => Current.ChampusExpiryDate;
        public string FormNumber => Current.FormNumber;
        public string SecurityCode => Current.SecurityCode;
        public string ServiceCode => Current.ServiceCode;
        public string StatusCode => Current.StatusCode;
        public string StatusCodeDescription => Current.StatusCodeDescription;
        public string BranchOfService => Current.BranchOfService;
        public string Rank => Current.Rank;
        public string PayGrade => Current.PayGrade;
        public string SponsorName => Current.SponsorName;
        /// <summary>
        /// Nullable, unlike PersonDesignatorDocument, so an absent sponsor identifier comes through
        /// as null.
        /// </summary>
        public int? SponsorPersonDesignatorIdentifier => Current.SponsorPersonDesignatorIdentifier;
        public string RelationshipCode => Current.RelationshipCode;
        public string RelationshipDescription => Current.RelationshipDescription;
        public string GenevaConventionCategory => Current.GenevaConventionCategory;
        public string BloodType => Current.BloodType;
        /// <summary>
        /// Nullable string; this wrapper neither decodes nor validates it.
        /// </summary>
        public string? JpegData => Current.JpegData;

        internal UsUniformedServicesBarcodeResultAbstract Current => implementation ??
                                                      throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
