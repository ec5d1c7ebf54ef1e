namespace Evsanix.DataCapture.ID.Data.Unified
{
    /// <summary>
    /// One side of a document.
    /// </summary>
    public enum IdSide
    {
        Front,
        Back
    }
}
