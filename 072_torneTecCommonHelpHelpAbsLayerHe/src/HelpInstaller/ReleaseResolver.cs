namespace torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller
{
    using System;
    using System.Text.RegularExpressions;
    using Logging;

    /// <summary>
    /// <para>Tries to detect and use the <value>2018-A</value> release name schema.</para>
    /// <para>Support for <a href="https://en.wikipedia.org/wiki/Regular_expression"/>Regular Expression</a>.</para>
    /// </summary>
    /// <remarks>Compatible with ".NET Framework 2.0" and ".NET Standard 2.0". Due to this ValueTuple is not used.</remarks>
    public static class ReleaseResolver
    {
        /// <summary>
        /// Tries to find the release name in the file path.
        /// </summary>
        /// <param name="filePath">A helpset or master helpset file path.</param>
        /// <param name="defaultRelease">The default release to use.</param>
        /// <param name="logger">The <see cref="ILogger"/> used to log an exception <para>Optional.</para></param>
        /// <returns>The detected release or the default release passed via <paramref name="defaultRelease"/>.</returns>
        public static string ResolveRelease(string filePath, string defaultRelease, ILogger logger)
        {
            var resolvedRelease = string.Empty;

            try
            {
                // Right to left gives the last match in the path; for "C:\2017-A\help_2019-B.cobz"
                // it finds "2019-B".
                var releaseGuessRegex = new Regex(@"20\d{2}-[A-Z]{1}", RegexOptions.RightToLeft);

                // A null filePath throws here and leads to the default release.
                var match = releaseGuessRegex.Match(filePath);

                if (match.Success)
                {
                    // The prefix is added, so "2019-B" becomes "RLS2019-B".
                    resolvedRelease = "RLS" + match.Value;

                    if (logger != null)
                    {
                        logger.Log("Recognized release name in file path.", MessageType.Info);
                    }
                }
                else
                {
                    if (logger != null)
                    {
                        logger.Log("Unable to recognize release name in file path. Using default.", MessageType.Warning);
                    }

                    resolvedRelease = defaultRelease;
                }

                if (logger != null)
                {
                    logger.Log("Release name is: " + resolvedRelease, MessageType.Info);
                }
            }
            catch (Exception e)
            {
                if (logger != null)
                {
                    logger.Log($"Error while trying to resolve release: {e}", MessageType.Warning);
                }

                resolvedRelease = defaultRelease;

                if (logger != null)
                {
                    logger.Log("Using default release: " + defaultRelease, MessageType.Info);
                }
            }

            return resolvedRelease;
        }
    }
}
