/*
 * Public entry point for comparing a captured ID's VIZ with its MRZ. Create checks support, the
 * constructor asks the static Factory for an implementation bound to this wrapper, and Verify
 * hands the non-null captured ID down to it.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified;
using Evsanix.DataCapture.ID.Verification.VizMrz.Unified.Shared;

namespace Evsanix.DataCapture.ID.Verification.VizMrz.Unified
{
    public class VizMrzComparisonVerifier
    {
        private readonly VizMrzComparisonVerifierAbstract implementation;

        internal VizMrzComparisonVerifier()
        {
            // Passes this partly built wrapper so the implementation can register it. A null
            // return makes Verify throw through Current.
            implementation = Factory.Create(this);
        }

        public static bool IsSupported => Factory.IsSupported;

        public static VizMrzComparisonVerifier Create()
        {
            // Checked first, so an unsupported factory never has its Create called.
            if (!IsSupported)
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            
            return new VizMrzComparisonVerifier();
        }

        /// <summary>
        /// The captured ID passes through RequireNotNull before it is handed down.
        /// </summary>
        public VizMrzComparisonResult Verify(CapturedId capturedId) => 
            Current.Verify(ArgumentValidation.RequireNotNull(capturedId));

        internal VizMrzComparisonVerifierAbstract Current =>
            implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        internal static VizMrzComparisonVerifierFactory Factory { get; set; } =
            new VizMrzComparisonVerifierFactory();
    }
}
