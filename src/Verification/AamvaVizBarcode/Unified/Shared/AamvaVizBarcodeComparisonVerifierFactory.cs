/*
 * Supplies AAMVA verifier implementations through a static creator delegate that builds the
 * platform-backed implementation.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified.Implementation;

namespace Evsanix.DataCapture.ID.Verification.AamvaVizBarcode.Unified.Shared
{
    internal class AamvaVizBarcodeComparisonVerifierFactory
    {
        private static readonly Func<AamvaVizBarcodeComparisonVerifier, AamvaVizBarcodeComparisonVerifierAbstract> creator = 
            verifier => new AamvaVizBarcodeComparisonVerifierImplementation(verifier);
        
        /// <summary>
        /// The creator is assigned a lambda at type initialization, so this reports true as
        /// written.
        /// </summary>
        public virtual bool IsSupported => creator != null;

        /// <summary>
        /// A null creator would make this return null, which the public verifier's Current turns
        /// into an exception.
        /// </summary>
        public virtual AamvaVizBarcodeComparisonVerifierAbstract Create(AamvaVizBarcodeComparisonVerifier verifier) => 
            creator?.Invoke(verifier);
    }
}
