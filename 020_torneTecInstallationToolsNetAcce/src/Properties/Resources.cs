namespace torneTec.InstallationTools.NetAccessCollector.NetAccessReader.Properties
{
    /// <summary> Texts of the reader's log messages. </summary>
    internal static class Resources
    {
        internal static string ReadingEnai => "Reading enai file: {0}";

        internal static string ReadingNai => "Reading nai file: {0}";
    }
}
