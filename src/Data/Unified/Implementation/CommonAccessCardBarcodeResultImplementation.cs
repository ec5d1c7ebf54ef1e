/*
 * Adapts a native common access card barcode result to CommonAccessCardBarcodeResultAbstract. The
 * constructor stores the native object in PlatformImpl, and each property reads from it on every
 * access. All values pass through unchanged: the codes, identifiers, rank and version are strings,
 * and only the person designator document is numeric.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified.Implementation
{
    internal class CommonAccessCardBarcodeResultImplementation: CommonAccessCardBarcodeResultAbstract
    {
        /// <summary>
        /// Holds the wrapped native result. Only the constructor assigns it, so the wrapper reports
        /// that one native instance throughout its life.
        /// </summary>
        public Evsanix.DataCapture.ID.Data.CommonAccessCardBarcodeResult PlatformImpl { get; private set; }

        public CommonAccessCardBarcodeResultImplementation(Evsanix.DataCapture.ID.Data.CommonAccessCardBarcodeResult nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override string BranchOfService => PlatformImpl.BranchOfService;

        public override string CardInstanceIdentifier => PlatformImpl.CardInstanceIdentifier;

        public override string EdiPersonIdentifier => PlatformImpl.EdiPersonIdentifier;

        public override string PayPlanCode => PlatformImpl.PayPlanCode;

        public override string PayPlanGradeCode => PlatformImpl.PayPlanGradeCode;

        /// <summary>
        /// PersonDesignatorDocument is a non-nullable int, unlike the string identifiers around it,
        /// so it has no null state and reports whatever number the native result holds.
        /// </summary>
        public override int PersonDesignatorDocument => PlatformImpl.PersonDesignatorDocument;

        public override string PersonDesignatorTypeCode => PlatformImpl.PersonDesignatorTypeCode;

        public override string PersonMiddleInitial => PlatformImpl.PersonMiddleInitial;

        public override string PersonnelCategoryCode => PlatformImpl.PersonnelCategoryCode;

        public override string PersonnelEntitlementConditionType => PlatformImpl.PersonnelEntitlementConditionType;

        public override string Rank => PlatformImpl.Rank;

        public override string Version => PlatformImpl.Version;
    }
}
