namespace NorraLio.Lib.Interfaces
{
    /// <summary>
    /// An expert of the program's own that carries a licence key.
    /// </summary>
    public interface IRegisterable
    {
        string RegKey { get; set; }
    }
}
