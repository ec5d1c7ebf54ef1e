/*
 * Exposes the fields of a China mainland travel permit MRZ read, forwarding each getter through
 * Current to an internal implementation given to the constructor. The factory answers IsSupported
 * statically, and every property reads the implementation again on each access rather than
 * caching.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified
{
    public class ChinaMainlandTravelPermitMrzResult
    {
        private readonly ChinaMainlandTravelPermitMrzResultAbstract implementation;

        internal ChinaMainlandTravelPermitMrzResult(ChinaMainlandTravelPermitMrzResultAbstract implementation)
        {
            ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            this.implementation = implementation;
        }

        public static bool IsSupported => ChinaMainlandTravelPermitMrzResultFactory.IsSupported;

        public string DocumentCode => Current.DocumentCode;
        public string CapturedMrz => Current.CapturedMrz;
        public string PersonalIdNumber => Current.PersonalIdNumber;
        public int RenewalTimes => Current.RenewalTimes;
        /// <summary>
        /// Of these values only the simplified Chinese full name is nullable; the counts are plain
        /// ints passed through exactly as the implementation returns them.
        /// </summary>
        public string? FullNameSimplifiedChinese => Current.FullNameSimplifiedChinese;
        public int OmittedCharacterCountInGBKName => Current.OmittedCharacterCountInGBKName;
        public int OmittedNameCount => Current.OmittedNameCount;
        public string IssuingAuthorityCode => Current.IssuingAuthorityCode;

        internal ChinaMainlandTravelPermitMrzResultAbstract Current => implementation ??
                                                             throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
