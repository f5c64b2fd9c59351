/*
 * Fixed English log texts for the console, exposed as read-only properties. AppVersionInfo and
 * CompleteExecution are composite format strings whose {0} placeholder takes the version or the
 * exit code.
 */
namespace torneTec.InstallationTools.NetAccessCollector.Console.Properties
{
    /// <summary> Texts of the console's log messages. </summary>
    internal static class Resources
    {
        internal static string EmptyParameter => "The folder parameter must not be empty.";

        internal static string EmptySummaryParameter => "The summary parameter must not be empty.";

        internal static string AppVersionInfo => "NetAccessCollector version {0}";

        internal static string CompleteExecution => "Execution completed with exit code {0}";
    }
}
