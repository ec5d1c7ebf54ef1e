/*
 * Builds public VIZ/MRZ results from native ones. It wraps the native result in an adapter, wraps
 * that in the public type, and records the pair in both registries.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Verification.VizMrz.Unified.Implementation;

namespace Evsanix.DataCapture.ID.Verification.VizMrz.Unified.Shared
{
    internal class VizMrzComparisonResultFactory
    {
        public virtual bool IsSupported => true;
        
        /// <summary>
        /// Static, so replacing the public result's Factory instance does not change how results
        /// are built; only the virtual IsSupported can be overridden.
        /// </summary>
        public static VizMrzComparisonResult Create(Verification.VizMrz.VizMrzComparisonResult nativeInstance)
        {
            ArgumentValidation.RequireNotNull(nativeInstance);
            var implementation = new VizMrzComparisonResultImplementation(nativeInstance);
            var result = new VizMrzComparisonResult(implementation);
            // Registers the public result keyed by the native one, then the reverse.
            DependencyRegistry<VizMrzComparisonResult>.Add(nativeInstance, result);
            DependencyRegistry<Verification.VizMrz.VizMrzComparisonResult>.Add(result, nativeInstance);
            
            return result;
        }
    }
}
