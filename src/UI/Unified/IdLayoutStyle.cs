namespace Evsanix.DataCapture.ID.UI.Unified
{
    /// <summary>
    /// The shape of the viewfinder that IdCaptureOverlay draws.
    /// </summary>
    public enum IdLayoutStyle
    {
        Rounded,
        Square
    }
}
