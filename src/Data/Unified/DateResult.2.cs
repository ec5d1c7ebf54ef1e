using Evsanix.DataCapture.ID.Data.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.ID.Data.Unified
{
    /// <summary>
    /// Represents a result that may contain a date. If the scanner recognized the date format, it is returned as 
    /// separate year, month and day properties. 
    /// </summary>
    public partial class DateResult
    {
        private readonly DateResultAbstract implementation;

        /// <summary>
        /// Created only inside the library from a platform implementation, which RequireNotNull
        /// checks before it is stored.
        /// </summary>
        internal DateResult(DateResultAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }
    }
}
