/*
 * Classifies the running process from its command-line arguments. A "/StartHidden" or
 * "-StartHidden" argument, in any letter case, marks a non-interactive instance, and
 * "/ConsoleHost" marks a console host.
 */
using System;
using System.Linq;

#nullable enable
namespace torneTec.AutosarCompare.Core {

    public static class InstanceKind
    {
        public const string DefaultNonInteractiveMarker = "/StartHidden";

        /// Name of the appearing argument for the console application instance.
        public const string ConsoleHostMarker = "/ConsoleHost";

        public const string NoConsoleHostMarker = "/NoConsoleHost";

        public static readonly string[] NonDefaultNonInteractiveMarkers = { "-StartHidden" };

        /// <summary>
        /// Matches whole arguments only, ignoring case, so "/starthidden" counts but
        /// "/StartHidden=1" does not.
        /// </summary>
        public static bool IsNonInteractiveMarker(string arg)
        {
            return DefaultNonInteractiveMarker.Equals(arg, StringComparison.OrdinalIgnoreCase)
                   || NonDefaultNonInteractiveMarkers.Contains(arg, StringComparer.OrdinalIgnoreCase);
        }

        public static bool ContainsNonInteractiveMarker(string[] args)
        {
            return args.Any(IsNonInteractiveMarker);
        }

        public static bool IsInteractiveInstance()
        {
            return !IsNonInteractiveInstance();
        }

        /// <summary>
        /// Reads this process's own arguments through Environment, so the answer cannot change
        /// during the process lifetime.
        /// </summary>
        public static bool IsNonInteractiveInstance()
        {
            return ContainsNonInteractiveMarker(Environment.GetCommandLineArgs());
        }

        public static bool IsConsoleHost()
        {
            return Environment.GetCommandLineArgs().Contains(ConsoleHostMarker, StringComparer.OrdinalIgnoreCase);
        }
    }
}
