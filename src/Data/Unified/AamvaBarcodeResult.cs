/*
 * Exposes the fields read from an AAMVA driver-license barcode as read-only properties that
 * forward to an internal implementation object. The internal constructor has that object checked
 * by ArgumentValidation.RequireNotNull and then stores it. Each property reads through Current on
 * every access, so nothing is cached here. IsSupported is static and comes from the matching
 * factory, so callers can ask it before any instance exists.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified
{
    public class AamvaBarcodeResult
    {
        /// <summary>
        /// Readonly and assigned only in the constructor, so one wrapper stays bound to one
        /// implementation object for its lifetime.
        /// </summary>
        private readonly AamvaBarcodeResultAbstract implementation;

        internal AamvaBarcodeResult(AamvaBarcodeResultAbstract implementation)
        {
            ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            this.implementation = implementation;
        }

        public static bool IsSupported => AamvaBarcodeResultFactory.IsSupported;

        public int AamvaVersion => Current.AamvaVersion;
        public int JurisdictionVersion => Current.JurisdictionVersion;
        public string? IIN => Current.IIN;
        public string? IssuingJurisdiction => Current.IssuingJurisdiction;
        public string? IssuingJurisdictionIso => Current.IssuingJurisdictionIso;
        public string? EyeColor => Current.EyeColor;
        public string? HairColor => Current.HairColor;
        /// <summary>
        /// All four height and weight values are nullable and come straight from the
        /// implementation; this class does no unit conversion between them.
        /// </summary>
        public int? HeightInch => Current.HeightInch;
        public int? HeightCm => Current.HeightCm;
        public int? WeightLbs => Current.WeightLbs;
        public int? WeightKg => Current.WeightKg;
        public string? PlaceOfBirth => Current.PlaceOfBirth;
        public string? Race => Current.Race;
        public string? DocumentDiscriminatorNumber => Current.DocumentDiscriminatorNumber;
        public string? VehicleClass => Current.VehicleClass;
        public string? RestrictionsCode => Current.RestrictionsCode;
        public string? EndorsementsCode => Current.EndorsementsCode;
        public DateResult? CardRevisionDate => Current.CardRevisionDate;
        public string? MiddleName => Current.MiddleName;
        public string? DriverNameSuffix => Current.DriverNameSuffix;
        public string? DriverNamePrefix => Current.DriverNamePrefix;
        public string? LastNameTruncation => Current.LastNameTruncation;
        public string? FirstNameWithoutMiddleName => Current.FirstNameWithoutMiddleName;
        public string? FirstNameTruncation => Current.FirstNameTruncation;
        public string? MiddleNameTruncation => Current.MiddleNameTruncation;
        public string? AliasFamilyName => Current.AliasFamilyName;
        public string? AliasGivenName => Current.AliasGivenName;
        public string? AliasSuffixName => Current.AliasSuffixName;
        public bool RealId => Current.RealId;
        /// <summary>
        /// The implementation's dictionary is returned as is, with no copy or read-only view added
        /// here.
        /// </summary>
        public IDictionary<string, string> BarcodeDataElements => Current.BarcodeDataElements;

        /// <summary>
        /// If the field is null, the ?? operator throws the exception built by
        /// NotImplementedInReferenceAssembly instead of returning null.
        /// </summary>
        internal AamvaBarcodeResultAbstract Current => implementation ??
                                                       throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
