/*
 * Abstract result with a single read-only flag, implemented per platform.
 */
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.ID.Verification.AamvaBarcode.Unified.Shared
{
    internal abstract class AamvaBarcodeVerificationResultAbstract
    {
        public abstract bool AllChecksPassed { get; }
    }
}
