// Stand-in for the native ID library's IdLayoutLineStyle: the same members as the unified enum.
namespace Evsanix.DataCapture.ID.UI
{
    public enum IdLayoutLineStyle
    {
        Bold,
        Light
    }
}
