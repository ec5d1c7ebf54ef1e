/*
 * Pairs a unified VIZ/MRZ verifier with its own native verifier. Verification unwraps the captured
 * ID to its native form and wraps the native result back into the public type.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data;
using Evsanix.DataCapture.ID.Verification.VizMrz.Unified.Shared;
using Evsanix.DataCapture.ID.Verification.VizMrz;

namespace Evsanix.DataCapture.ID.Verification.VizMrz.Unified.Implementation
{
    internal class VizMrzComparisonVerifierImplementation: VizMrzComparisonVerifierAbstract
    {
        public Verification.VizMrz.VizMrzComparisonVerifier PlatformImpl {
            get;
            private set;
        }

        public VizMrzComparisonVerifierImplementation(Unified.VizMrzComparisonVerifier verifier)
        {
            // One native verifier is created per unified verifier, during the public verifier's
            // constructor.
            PlatformImpl = Evsanix.DataCapture.ID.Verification.VizMrz.VizMrzComparisonVerifier.Create();
            // Registers the pair in both directions: unified keyed by native, and native keyed by
            // unified.
            DependencyRegistry<Unified.VizMrzComparisonVerifier>.Add(PlatformImpl, verifier);
            DependencyRegistry<Evsanix.DataCapture.ID.Verification.VizMrz.VizMrzComparisonVerifier>
                .Add(verifier, PlatformImpl);
        }

        /// <summary>
        /// The native ID is the one that the captured ID's implementation wraps.
        /// </summary>
        public override VizMrzComparisonResult Verify(Data.Unified.CapturedId capturedId)
        {
            // Requires capturedId.Current to be a CapturedIdImplementation. Any other type makes
            // this cast throw InvalidCastException.
            var native = ((Data.Unified.Implementation.CapturedIdImplementation)capturedId.Current).PlatformImpl;
            return VizMrzComparisonResultFactory.Create(PlatformImpl.Verify(native));
        }
    }
    
}
