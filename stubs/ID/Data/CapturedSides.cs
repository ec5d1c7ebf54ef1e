// Stand-in for the native ID library's CapturedSides: the same members as the unified enum.
namespace Evsanix.DataCapture.ID.Data
{
    public enum CapturedSides
    {
        FrontOnly,
        FrontAndBack
    }
}
