/*
 * Keeps the collector's log texts as fixed format strings; each {n} marks an argument slot, so
 * ReadingEntriesForRemoval needs two values in that order.
 */
namespace torneTec.InstallationTools.NetAccessCollector.API.Properties
{
    /// <summary> Texts of the collector's log messages. </summary>
    internal static class Resources
    {
        internal static string FindingFiles => "Finding .enai files in {0}";

        internal static string ErrorCollecting => "Errors occurred while collecting the network access information.";

        internal static string ReadingFromFolder => "Reading the summary from folder {0}";

        internal static string ReadingEntriesForRemoval => "Reading entries of {0} {1} for removal";
    }
}
