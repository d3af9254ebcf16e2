/*
 * Enumerates three log kinds, Mt, Ea and DotNet, with values 0, 1 and 2.
 */
namespace LogCollector.Forms
{
    public enum TypesOfLogs
    {
        Mt,
        Ea,
        DotNet
    }
}
