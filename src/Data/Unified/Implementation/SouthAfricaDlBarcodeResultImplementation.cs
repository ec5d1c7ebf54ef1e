/*
 * Adapts a native South Africa driving licence barcode result to
 * SouthAfricaDlBarcodeResultAbstract. Scalar and string properties read straight from PlatformImpl
 * on each access. The professional driving permit and each vehicle restriction are turned into
 * shared objects by first asking DependencyRegistry for a registered instance and otherwise
 * calling the matching factory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified.Implementation
{
    internal class SouthAfricaDlBarcodeResultImplementation : SouthAfricaDlBarcodeResultAbstract
    {
        public Evsanix.DataCapture.ID.Data.SouthAfricaDlBarcodeResult PlatformImpl { get; private set; }

        public SouthAfricaDlBarcodeResultImplementation(Evsanix.DataCapture.ID.Data.SouthAfricaDlBarcodeResult nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override int Version => PlatformImpl.Version;

        public override string LicenseCountryOfIssue => PlatformImpl.LicenseCountryOfIssue;

        public override string PersonalIdNumber => PlatformImpl.PersonalIdNumber;

        public override string PersonalIdNumberType => PlatformImpl.PersonalIdNumberType;

        public override int DocumentCopy => PlatformImpl.DocumentCopy;

        /// <summary>
        /// A null native permit returns null. A registry hit is reused only when the registered
        /// instance is non-null; every other case, including a registered null, goes to
        /// ProfessionalDrivingPermitFactory.Create.
        /// </summary>
        public override ProfessionalDrivingPermit ProfessionalDrivingPermit =>
            PlatformImpl.ProfessionalDrivingPermit == null ? null :
            DependencyRegistry<ProfessionalDrivingPermit>.TryGet(PlatformImpl.ProfessionalDrivingPermit, out var instance)
            && instance != null
                ? instance : ProfessionalDrivingPermitFactory.Create(PlatformImpl.ProfessionalDrivingPermit);

        /// <summary>
        /// Each native restriction is mapped with the same registry-then-factory rule, and ToList
        /// materializes a new List in native order on every read. A null native list makes Select
        /// throw ArgumentNullException.
        /// </summary>
        public override IList<VehicleRestriction> VehicleRestrictions => PlatformImpl.VehicleRestrictions.Select(nativeVehicleRestriction => 
            DependencyRegistry<VehicleRestriction>.TryGet(nativeVehicleRestriction, out var instance) && instance != null
                       ? instance : VehicleRestrictionFactory.Create(nativeVehicleRestriction)).ToList();

        /// <summary>
        /// The restriction codes are passed through as the native IList of int, without the
        /// per-element mapping used for vehicle restrictions.
        /// </summary>
        public override IList<int> DriverRestrictionCodes => PlatformImpl.DriverRestrictionCodes;
    }
}
