namespace VisualConfigurator
{
    /// <summary>
    /// What is installed into one terminal: its folder and the lot multiplier its receiver copies
    /// with.
    /// </summary>
    public class InstallInfo
    {
        public string InstallPath { get; set; }
        public decimal LotMultiplier { get; set; }
    }
}
