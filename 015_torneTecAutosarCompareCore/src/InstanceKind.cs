using System;
using System.Linq;

namespace torneTec.AutosarCompare.Core
{
    /// <summary>
    /// This class provides some methods to ask about the kind of application
    /// instance, e.g. interactive or non-interactive.
    /// </summary>
    public static class InstanceKind
    {
        public const string DefaultNonInteractiveMarker = "/StartHidden";
        /// <summary>
        /// Hyphen form accepted as well as "/StartHidden"; matching ignores case.
        /// </summary>
        public static readonly string[] NonDefaultNonInteractiveMarkers =
            new[] { "-StartHidden" };
        public const string ConsoleHostMarker = "/ConsoleHost";
        public const string NoConsoleHostMarker = "/NoConsoleHost";


        public static bool IsNonInteractiveMarker(string arg)
        {
            return DefaultNonInteractiveMarker.Equals(arg, StringComparison.OrdinalIgnoreCase)
                || NonDefaultNonInteractiveMarkers.Contains(
                    arg, StringComparer.OrdinalIgnoreCase);
        }

        public static bool ContainsNonInteractiveMarker(string[] args)
        {
            return args.Any(IsNonInteractiveMarker);
        }


        /// <summary>
        /// Returns whether the current application instance is interactive
        /// (i.e., has a user interface).
        /// </summary>
        /// <returns><see langword="true" /> in case the current instance
        /// is interactive, see also <see cref="AppEnvironment.
        /// IsInteractiveInstance"/> comments.<br/>
        /// <see langword="false" /> otherwise.</returns>
        public static bool IsInteractiveInstance() =>
            !IsNonInteractiveInstance();

        /// <summary>
        /// Returns whether the current core_cli program instance is non-
        /// interactive (i.e., no user interface).
        /// </summary>
        /// <returns><see langword="true" /> in case the current instance
        /// is non-interactive, see also <see cref="AppEnvironment.
        /// IsInteractiveInstance"/> comments.<br/>
        /// <see langword="false" /> otherwise.</returns>
        public static bool IsNonInteractiveInstance() => 
            ContainsNonInteractiveMarker(System.Environment.GetCommandLineArgs());

        /// <summary>
        /// Returns whether the current application instance is hosted by the
        /// <c>core_cli</c> program.
        /// </summary>
        /// <returns><c>true</c>, if the current application instance is hosted
        /// by the <c>core_cli</c> program, <c>false</c> otherwise.</returns>
        public static bool IsConsoleHost()
        {
            // Exact match only, ignoring case; "/NoConsoleHost" does not count as a console host.
            return System.Environment.GetCommandLineArgs()
                .Contains(ConsoleHostMarker, StringComparer.OrdinalIgnoreCase);
        }
    }
}
