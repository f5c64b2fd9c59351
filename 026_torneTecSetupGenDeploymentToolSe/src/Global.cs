using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.SetupGen.DeploymentToolSet.Core.Data
{
    /// <summary>
    /// Provides global functions
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// YAML tag definition
        /// </summary>
        public static readonly string YamlVersion = "1.1";

        /// <summary>
        /// Replaces environment variables in the given input string by their values.
        /// </summary>
        /// <param name="input">The string to search for environment variables. The string variables have to be marked by %.</param>
        /// <returns>Returns the string with replaced environment variables. In case variables cannot be resolved, the original value will be returned.</returns>
        public static string ResolveEnvironmentVariablesInPath(string input)
        {
            // Unknown variables are left as written; for example "%NOPE%\x" stays "%NOPE%\x" when
            // NOPE is undefined.
            return input != null ? Environment.ExpandEnvironmentVariables(input) : null;
        }

        /// <returns>Returns a list of strings with replaced environment variables. In case variables cannot be resolved, the original value will be returned.</returns>
        public static IList<string> ResolveEnvironmentVariablesInPath(IList<string> inputList)
        {
            if (inputList == null) return null;

            // Null elements are not guarded here, unlike the single-string overload.
            return inputList.Select(Environment.ExpandEnvironmentVariables).ToList();
        }
    }
}
