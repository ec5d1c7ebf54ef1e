/*
 * Adapts a native AAMVA barcode result to the shared AamvaBarcodeResultAbstract surface. The
 * constructor stores the native object in PlatformImpl, and every overridden property then reads
 * straight from it on each access, with nothing cached in the wrapper. Strings, numbers, flags and
 * the dictionary pass through unchanged. CardRevisionDate is the one value that is converted: the
 * native date becomes a shared DateResult through DependencyRegistry or DateResultFactory.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified.Implementation
{
    internal class AamvaBarcodeResultImplementation : AamvaBarcodeResultAbstract
    {
        /// <summary>
        /// Holds the wrapped native result. Its private setter and the single assignment in the
        /// constructor keep it bound to that one instance for the wrapper's lifetime.
        /// </summary>
        public Evsanix.DataCapture.ID.Data.AamvaBarcodeResult PlatformImpl { get; private set; }

        public AamvaBarcodeResultImplementation(Evsanix.DataCapture.ID.Data.AamvaBarcodeResult nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override int AamvaVersion => PlatformImpl.AamvaVersion;

        public override int JurisdictionVersion => PlatformImpl.JurisdictionVersion;

        public override string IIN => PlatformImpl.IIN;

        public override string IssuingJurisdiction => PlatformImpl.IssuingJurisdiction;

        public override string IssuingJurisdictionIso => PlatformImpl.IssuingJurisdictionIso;

        public override string EyeColor => PlatformImpl.EyeColor;

        public override string HairColor => PlatformImpl.HairColor;

        /// <summary>
        /// Heights and weights stay int? all the way through, so an absent value remains null
        /// instead of turning into 0.
        /// </summary>
        public override int? HeightInch => PlatformImpl.HeightInch;

        public override int? HeightCm => PlatformImpl.HeightCm;

        public override int? WeightLbs => PlatformImpl.WeightLbs;

        public override int? WeightKg => PlatformImpl.WeightKg;

        public override string PlaceOfBirth => PlatformImpl.PlaceOfBirth;

        public override string Race => PlatformImpl.Race;

        public override string DocumentDiscriminatorNumber => PlatformImpl.DocumentDiscriminatorNumber;

        public override string VehicleClass => PlatformImpl.VehicleClass;

        public override string RestrictionsCode => PlatformImpl.RestrictionsCode;

        public override string EndorsementsCode => PlatformImpl.EndorsementsCode;

        /// <summary>
        /// A null native date yields null without touching the registry. Otherwise, when TryGet
        /// succeeds, the DateResult already registered for that native object is returned; only on
        /// a miss is one built by DateResultFactory.Create.
        /// </summary>
        public override DateResult CardRevisionDate =>
            PlatformImpl.CardRevisionDate == null ? null :
            DependencyRegistry<DateResult>.TryGet(PlatformImpl.CardRevisionDate, out var instance) 
                ? instance : DateResultFactory.Create(PlatformImpl.CardRevisionDate);

        public override string MiddleName => PlatformImpl.MiddleName;

        public override string DriverNameSuffix => PlatformImpl.DriverNameSuffix;

        public override string DriverNamePrefix => PlatformImpl.DriverNamePrefix;

        public override string LastNameTruncation => PlatformImpl.LastNameTruncation;

        public override string FirstNameTruncation => PlatformImpl.FirstNameTruncation;

        public override string FirstNameWithoutMiddleName => PlatformImpl.FirstNameWithoutMiddleName;

        public override string MiddleNameTruncation => PlatformImpl.MiddleNameTruncation;

        public override string AliasFamilyName => PlatformImpl.AliasFamilyName;

        public override string AliasGivenName => PlatformImpl.AliasGivenName;

        public override string AliasSuffixName => PlatformImpl.AliasSuffixName;

        public override bool RealId => PlatformImpl.RealId;

        /// <summary>
        /// The dictionary is handed on exactly as PlatformImpl returns it, with no conversion or
        /// filtering in this class.
        /// </summary>
        public override IDictionary<string, string> BarcodeDataElements => PlatformImpl.BarcodeDataElements;
    }
}
