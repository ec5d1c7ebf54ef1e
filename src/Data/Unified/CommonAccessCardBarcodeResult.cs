/*
 * Presents the fields of a Common Access Card barcode as read-only properties backed by an
 * internal implementation object. The internal constructor checks that object with
 * ArgumentValidation.RequireNotNull and keeps it in a readonly field. IsSupported defers to the
 * static factory. Current is the internal route that throws NotImplementedInReferenceAssembly when
 * the field is null. None of the values is declared nullable, and the wrapper adds no null
 * handling of its own.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified
{
    public class CommonAccessCardBarcodeResult
    {
        private readonly CommonAccessCardBarcodeResultAbstract implementation;

        internal CommonAccessCardBarcodeResult(CommonAccessCardBarcodeResultAbstract implementation)
        {
            ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            this.implementation = implementation;
        }

        public static bool IsSupported => CommonAccessCardBarcodeResultFactory.IsSupported;

        public string BranchOfService => implementation.BranchOfService;
        public string CardInstanceIdentifier => implementation.CardInstanceIdentifier;
        public string EdiPersonIdentifier => implementation.EdiPersonIdentifier;
        public string PayPlanCode => implementation.PayPlanCode;
        public string PayPlanGradeCode => implementation.PayPlanGradeCode;
        /// <summary>
        /// An int, unlike the string-typed identifiers around it, returned exactly as the
        /// implementation gives it.
        /// </summary>
        public int PersonDesignatorDocument => implementation.PersonDesignatorDocument;
        public string PersonDesignatorTypeCode => implementation.PersonDesignatorTypeCode;
        public string PersonMiddleInitial => implementation.PersonMiddleInitial;
        public string PersonnelCategoryCode => implementation.PersonnelCategoryCode;
        public string PersonnelEntitlementConditionType => implementation.PersonnelEntitlementConditionType;
        public string Rank => implementation.Rank;
        public string Version => implementation.Version;
        internal CommonAccessCardBarcodeResultAbstract Current => implementation ??
                                                       throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
