/*
 * Assembles the command line for one HelpInstaller run from an action and a help file path. It
 * always emits quiet, a quoted timeout, the action, the quoted help set path, overwritehelpset and
 * a quoted logfile that is new for each call. For .cobz files it also reads release, external id
 * and language from the archive through HelpSetMetaDataReader, and appends each one that is
 * present, quoted through Enclose.
 */
using System;
using System.IO;
using torneTec.Help.SessionManagerPlugin.Logging;

namespace torneTec.Help.SessionManagerPlugin.HelpInstaller
{
    internal class HelpInstallerArgumentsBuilder
    {
        private readonly ILogger logger;
        private const string T = Constants.TimeoutFromPluginToHelpInstaller;
        private const string ArgStart = Arguments.StartCharacter;
        private const string Separator = Arguments.ValueEncloseCharacter;

        public HelpInstallerArgumentsBuilder(ILogger logger)
        {
            this.logger = logger;
        }

        internal string Build(string action, string helpFilepath)
        {
            try
            {
                // For action install and C:\h\a.cobz this begins: --quiet --timeout "10" --action
                // install --helpsetpath "C:\h\a.cobz" --overwritehelpset. Every argument ends with
                // a space so that the next one can be appended directly.
                var arg = ArgStart + "quiet" + " " +
                          ArgStart + "timeout" + " " + Separator + T + Separator + " " +
                          ArgStart + "action" + " " + action + " " +
                          ArgStart + "helpsetpath" + " " + Separator + helpFilepath + Separator + " " +
                          ArgStart + "overwritehelpset" + " ";

                // A fresh GUID per call gives each installer run its own log file, DSH_P_HI_
                // followed by the GUID and .log, in the directory that
                // HelpDeskAccessLogfileProvider collects from.
                var logfileName = $"{Constants.FilenamePrefixPluginLogFile}{Guid.NewGuid().ToString()}{Constants.FileExtensionLog}";
                var logfile = Path.Combine(new LogDirectoryProvider().GetLogDirectoryPath(), logfileName);
                arg += ArgStart + "logfile" + " " + Separator + logfile + Separator + " ";

                // The lowercase comparison makes .COBZ match too; .cobmz, .pdf and .chm files get
                // no metadata arguments.
                if (Path.GetExtension(helpFilepath).ToLower().Equals(Constants.FileExtensionHelpSet))
                {
                    var helpSetReader = new HelpSetMetaDataReader(this.logger, helpFilepath);
                    helpSetReader.Read();
                    // Valid needs all three reads to succeed; if any one failed, none of the
                    // metadata is appended, not even the values that were read.
                    if (!helpSetReader.Valid)
                    {
                        logger.Log("Invalid meta data processing.", MessageType.Warning);
                    }
                    else
                    {
                        if (helpSetReader.HasRelease)
                        {
                            arg += ArgStart + Arguments.Release + " " + Enclose(helpSetReader.Release) + " ";
                        }

                        if (helpSetReader.HasExternalId)
                        {
                            arg += ArgStart + Arguments.ExternalId + " " + Enclose(helpSetReader.ExternalId) + " ";
                        }

                        if (helpSetReader.HasLanguage)
                        {
                            arg += ArgStart + Arguments.Language + " " + Enclose(helpSetReader.Language) + " ";
                        }
                    }
                }

                return arg;
            }
            catch (Exception exception)
            {
                // On any exception the partly built string is dropped and an empty argument list
                // is returned.
                logger.Log("Error building arguments: " + exception, MessageType.Error);
            }

            return string.Empty;
        }

        // Values read from the help set archive must not be able to add further arguments.
        private static string Enclose(string value)
        {
            // Every quote is stripped before wrapping, so the value a" --x "b becomes "a --x b"
            // and stays a single argument.
            return Separator + value.Replace(Separator, string.Empty) + Separator;
        }
    }
}
