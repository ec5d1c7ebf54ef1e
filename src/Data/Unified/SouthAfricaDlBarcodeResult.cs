/*
 * Exposes South African driver-license barcode data by forwarding every property through Current
 * to an internal implementation, which the constructor checks with
 * ArgumentValidation.RequireNotNull. Scalar values, an optional ProfessionalDrivingPermit and two
 * restriction lists all pass through unchanged, and nothing is cached between reads.
 */
using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified
{
    public class SouthAfricaDlBarcodeResult
    {
        private readonly SouthAfricaDlBarcodeResultAbstract implementation;

        internal SouthAfricaDlBarcodeResult(SouthAfricaDlBarcodeResultAbstract implementation)
        {
            ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            this.implementation = implementation;
        }

        public static bool IsSupported => SouthAfricaDlBarcodeResultFactory.IsSupported;

        public int Version => Current.Version;
        public string LicenseCountryOfIssue => Current.LicenseCountryOfIssue;
        public string? PersonalIdNumber => Current.PersonalIdNumber;
        public string PersonalIdNumberType => Current.PersonalIdNumberType;
        public int DocumentCopy => Current.DocumentCopy;
        /// <summary>
        /// Declared nullable, so callers must check for null before reading any permit details.
        /// </summary>
        public ProfessionalDrivingPermit? ProfessionalDrivingPermit => Current.ProfessionalDrivingPermit;
        /// <summary>
        /// Both lists are returned as the implementation holds them, with no copy or read-only
        /// wrapper added here.
        /// </summary>
        public IList<VehicleRestriction> VehicleRestrictions => Current.VehicleRestrictions;
        public IList<int> DriverRestrictionCodes => Current.DriverRestrictionCodes;

        internal SouthAfricaDlBarcodeResultAbstract Current =>
            implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
