namespace Evsanix.DataCapture.ID.Data.Unified.Shared
{
    /// <summary>
    /// The factory behind CapturedId.IsSupported. CapturedId objects are built by the capture
    /// listeners, so there is no creator here to check.
    /// </summary>
    internal class CapturedIdFactory
    {
        /// <summary>
        /// Always true here; virtual so a substitute factory assigned to CapturedId.Factory can
        /// report otherwise.
        /// </summary>
        public virtual bool IsSupported => true;
    }
}
