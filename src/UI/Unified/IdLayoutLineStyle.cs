namespace Evsanix.DataCapture.ID.UI.Unified
{
    /// <summary>
    /// The line weight of the viewfinder that IdCaptureOverlay draws.
    /// </summary>
    public enum IdLayoutLineStyle
    {
        Bold,
        Light
    }
}
