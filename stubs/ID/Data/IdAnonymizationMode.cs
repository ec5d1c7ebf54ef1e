// Stand-in for the native ID library's IdAnonymizationMode: the same members as the unified enum.
namespace Evsanix.DataCapture.ID.Data
{
    public enum IdAnonymizationMode
    {
        None,
        FieldsOnly,
        ImagesOnly,
        FieldsAndImages
    }
}
