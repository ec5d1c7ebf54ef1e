/*
 * Supplies VIZ/MRZ verifier implementations through a static creator delegate that builds the
 * platform-backed implementation.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Verification.VizMrz.Unified.Implementation;

namespace Evsanix.DataCapture.ID.Verification.VizMrz.Unified.Shared
{
    internal class VizMrzComparisonVerifierFactory
    {
        private static readonly Func<Unified.VizMrzComparisonVerifier, VizMrzComparisonVerifierAbstract> creator = 
            (verifier) => new VizMrzComparisonVerifierImplementation(verifier);

        /// <summary>
        /// The creator is a lambda assigned at type initialization, so this reports true as
        /// written.
        /// </summary>
        public virtual bool IsSupported => creator != null;

        public virtual VizMrzComparisonVerifierAbstract Create(VizMrzComparisonVerifier verifier) => 
            creator?.Invoke(verifier);
    }
}
