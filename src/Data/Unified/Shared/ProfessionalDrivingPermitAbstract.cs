using System.Collections.Generic;

namespace Evsanix.DataCapture.ID.Data.Unified.Shared
{
    /// <summary>
    /// The contract a professional driving permit backend must fill.
    /// </summary>
    internal abstract class ProfessionalDrivingPermitAbstract
    {
        public abstract DateResult DateOfExpiry { get; }

        public abstract IList<string> Codes { get; }
    }
}
