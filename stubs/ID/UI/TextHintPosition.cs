// Stand-in for the native ID library's TextHintPosition: the same members as the unified enum.
namespace Evsanix.DataCapture.ID.UI
{
    public enum TextHintPosition
    {
        AboveViewfinder,
        BelowViewfinder
    }
}
