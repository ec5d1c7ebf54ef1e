namespace Evsanix.DataCapture.ID.Data.Unified
{
    /// <summary>
    /// The kinds of images that a captured ID may carry.
    /// </summary>
    public enum IdImageType
    {
        Face,
        CroppedDocument,
        Frame
    }
}
