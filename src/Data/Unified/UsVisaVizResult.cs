/*
 * Wraps a US visa VIZ read, exposing the visa and passport numbers through Current from the
 * implementation that the internal constructor checked and stored.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified
{
    public class UsVisaVizResult
    {
        private readonly UsVisaVizResultAbstract implementation;

        internal UsVisaVizResult(UsVisaVizResultAbstract implementation)
        {
            ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            this.implementation = implementation;
        }

        public static bool IsSupported => UsVisaVizResultFactory.IsSupported;

        public string VisaNumber => Current.VisaNumber;
        public string PassportNumber => Current.PassportNumber;

        /// <summary>
        /// A null field makes either getter throw the exception built by
        /// NotImplementedInReferenceAssembly.
        /// </summary>
        internal UsVisaVizResultAbstract Current => implementation ??
                                                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
