// Stand-in for the native ID library's IdImageType: the same members as the unified enum.
namespace Evsanix.DataCapture.ID.Data
{
    public enum IdImageType
    {
        Face,
        CroppedDocument,
        Frame
    }
}
