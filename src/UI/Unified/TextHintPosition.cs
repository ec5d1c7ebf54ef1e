namespace Evsanix.DataCapture.ID.UI.Unified
{
    /// <summary>
    /// Where IdCaptureOverlay shows its text hints.
    /// </summary>
    public enum TextHintPosition
    {
        AboveViewfinder,
        BelowViewfinder
    }
}
