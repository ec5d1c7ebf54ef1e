namespace Evsanix.DataCapture.ID.Data.Unified
{
    /// <summary>
    /// What the engine blanks out of a captured ID.
    /// </summary>
    public enum IdAnonymizationMode
    {
        None,
        FieldsOnly,
        ImagesOnly,
        FieldsAndImages
    }
}
