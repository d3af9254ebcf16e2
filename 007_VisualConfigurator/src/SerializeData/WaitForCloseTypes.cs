/*
 * The three wait-for-close modes, which the receiver settings write as fixed text.
 */
namespace VisualConfigurator.SerializeData
{
    public enum WaitForCloseTypes
    {
        None,
        Master,
        BreakEven
    }
}
