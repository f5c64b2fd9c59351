/*
 * Writes a port number to the shared file that the PortProvider base locates, and deletes that
 * file again. Errors from either step are logged and swallowed, so callers get no exception and no
 * failure result.
 */
using System;
using System.IO;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;
using torneTec.Common.Help.HelpAbsLayerHelper.Communication.Interfaces;

namespace torneTec.Common.Help.HelpAbsLayerHelper.Communication.Port
{
    public class PortFileWriter : PortProvider, IPortFileWriter
    {
        public PortFileWriter(ILogger logger, int defaultPort, string portFilename)
            : base(logger, defaultPort, portFilename)
        {
        }

        public void Write(int port)
        {
            try
            {
                // StreamWriter replaces any existing content with one line holding the port's
                // digits, which PortFileReader reads back. An empty path or a missing directory
                // throws here and is handled by the catch.
                using (var streamWriter = new StreamWriter(PortFilepath))
                {
                    streamWriter.WriteLine(port);
                }
                Logger.Log($"{port} to: {PortFilepath}", MessageType.Info);
            }
            catch (Exception e)
            {
                Logger.Log(e, MessageType.Error);
            }
        }

        public void DeletePortFile()
        {
            try
            {
                if (File.Exists(PortFilepath))
                {
                    File.Delete(PortFilepath);
                    Logger.Log("Deleted", MessageType.Info);
                }
            }
            catch (Exception e)
            {
                Logger.Log(e, MessageType.Error);
            }
        }
    }
}
