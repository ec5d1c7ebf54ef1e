// Stand-in for the native ID library's IdLayoutStyle: the same members as the unified enum.
namespace Evsanix.DataCapture.ID.UI
{
    public enum IdLayoutStyle
    {
        Rounded,
        Square
    }
}
