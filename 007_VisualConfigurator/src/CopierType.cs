namespace VisualConfigurator
{
    /// <summary>
    /// Editions of the copier that the configurator can set up.
    /// </summary>
    public enum CopierType
    {
        Professional,
        Free,
        Multiaccount,
        // The editions that allow one receiver (SlavesManager.AddSlave).
        ForexCopier,
        EAExecuter
    }
}
