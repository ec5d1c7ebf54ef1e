namespace Evsanix.DataCapture.ID.Data.Unified
{
    /// <summary>
    /// Which sides of a document were captured.
    /// </summary>
    public enum CapturedSides
    {
        FrontOnly,
        FrontAndBack
    }
}
