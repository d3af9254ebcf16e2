namespace NorraLio.Lib
{
    /// <summary>
    /// The copier's expert on a terminal. The scheme's data and the installer spell the two
    /// experts differently; both names stand for the same value.
    /// </summary>
    public enum EaType
    {
        SIMPLE,
        Source,
        Receiver,
        SOURCE = Source,
        RECEIVER = Receiver
    }
}
