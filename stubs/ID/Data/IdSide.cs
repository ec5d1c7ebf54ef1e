// Stand-in for the native ID library's IdSide: the same members as the unified enum.
namespace Evsanix.DataCapture.ID.Data
{
    public enum IdSide
    {
        Front,
        Back
    }
}
