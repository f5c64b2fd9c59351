/*
 * Reads the gRPC port from the first command-line argument. It falls back to port 12000 when there
 * are no arguments, more than two, a non-integer first argument, or any exception.
 */
using System;

using torneTec.Common.Help.HelpAbsLayerHelper.Logging;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.Common.Help.HelpAbsLayerViewer
{
    [SuppressMessage("Code Smell", "S6672:Generic logger injection should match enclosing type", Justification = "<Pending>")]
    internal class PortNumberReader
    {
        private readonly ILogger logger;

        private readonly string[] commandLineArguments;
        private const int ArgumentPosition = 0;

        internal PortNumberReader(ILogger logger, string[] commandLineArguments)
        {
            this.logger = logger;
            this.commandLineArguments = commandLineArguments;
        }

        /// <summary>
        /// For example, arguments "5001" and a cookie yield 5001, while "abc" or three arguments
        /// yield 12000. Each fallback logs a warning through UseDefaultPortNumber.
        /// </summary>
        internal int Read()
        {
            try
            {
                if (commandLineArguments.Length < 1)
                {
                    logger.Log("No arguments provided.", MessageType.Warning);
                    return UseDefaultPortNumber();
                }

                // Two arguments are allowed because the second one holds the ready cookie read by
                // ReadyCookieReader.
                if (commandLineArguments.Length > 2)
                {
                    logger.Log("Two arguments are expected. Received more than two.", MessageType.Warning);
                    UseDefaultPortNumber();
                    return UseDefaultPortNumber();
                }

                if (!int.TryParse(commandLineArguments[ArgumentPosition], out var port))
                {
                    logger.Log("Unable to read port number argument. Port number argument is expected as integer.", MessageType.Warning);
                    UseDefaultPortNumber();
                    return UseDefaultPortNumber();
                }

                logger.Log(port.ToString(), MessageType.Information);
                return port;
            }
            catch (Exception exception)
            {
                logger.Log(exception, MessageType.Warning);
            }

            return UseDefaultPortNumber();
        }

        /// <summary>
        /// Logging has its own try, so a failing logger still lets the default port be returned.
        /// </summary>
        private int UseDefaultPortNumber()
        {
            try
            {
                logger.Log("Unable to read port number from command line argument. " +
                    $"Using default port: {12000}", MessageType.Warning);
            }
            catch (Exception exception)
            {
                logger.Log(exception, MessageType.Warning);
            }

            return 12000;
        }
    }
}
