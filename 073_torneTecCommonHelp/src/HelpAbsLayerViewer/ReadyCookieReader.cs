/*
 * Reads the name of the viewer-ready event from the second command-line argument. It returns a
 * built-in default name when that argument is missing, blank or unreadable.
 */
using System;

using torneTec.Common.Help.HelpAbsLayerHelper.Logging;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.Common.Help.HelpAbsLayerViewer
{
    [SuppressMessage("Code Smell", "S6672:Generic logger injection should match enclosing type", Justification = "<Pending>")]
    internal class ReadyCookieReader
    {
        private readonly ILogger logger;

        private readonly string[] commandLineArguments;
        private const int ArgumentPosition = 1;

        /// <summary>
        /// Returned whenever no usable cookie argument is found.
        /// </summary>
        private const string DefaultViewerReadyCookie = "9FD89CC4-6B22-4844-B9C9-3C40A6D07430";

        internal ReadyCookieReader(ILogger logger, string[] commandLineArguments)
        {
            this.logger = logger;
            this.commandLineArguments = commandLineArguments;
        }

        /// <summary>
        /// The argument-count checks only log. With fewer than two arguments the index access
        /// throws and the catch returns the default, so both "no arguments" and "port only" give
        /// the default name.
        /// </summary>
        internal string Read()
        {
            try
            {
                if (commandLineArguments.Length < 1)
                {
                    logger.Log("No arguments provided.", MessageType.Warning);
                }

                if (commandLineArguments.Length > 2)
                {
                    logger.Log("Two arguments are expected. Received more than two.", MessageType.Warning);
                }

                if (string.IsNullOrWhiteSpace(commandLineArguments[ArgumentPosition]))
                {
                    logger.Log("Unable to read the ready state GUID argument.", MessageType.Warning);
                    return DefaultViewerReadyCookie;
                }

                logger.Log(commandLineArguments[ArgumentPosition], MessageType.Information);
                return commandLineArguments[ArgumentPosition];
            }
            catch (Exception exception)
            {
                logger.Log(exception, MessageType.Warning);
            }

            return DefaultViewerReadyCookie;
        }
    }
}
