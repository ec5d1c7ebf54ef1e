namespace Evsanix.DataCapture.ID.Data.Unified
{
    /// <summary>DataUnified.
    /// Represents all data captured by <see cref="IdCapture" />.
    /// </summary>
    public partial class CapturedId
    {
        private readonly CapturedIdAbstract implementation;

        /// <summary>
        /// Built internally around a platform implementation, which RequireNotNull checks before it
        /// is stored.
        /// </summary>
        internal CapturedId(CapturedIdAbstract implementation)
        {
            this.implementation = Evsanix.DataCapture.Core.Additions.ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }
    }
}
