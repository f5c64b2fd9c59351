/*
 * Reads a port number that another process has put in a shared file, but only after a named system
 * event with the given identifier is signaled. The file path comes from the PortProvider base, so
 * a PortFileWriter built with the same filename targets the same file. Every failure path returns
 * the configured default port instead of throwing.
 */
using System;
using System.Globalization;
using System.IO;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;
using torneTec.Common.Help.HelpAbsLayerHelper.Communication.Synchronization;
using torneTec.Common.Help.HelpAbsLayerHelper.Communication.Interfaces;

namespace torneTec.Common.Help.HelpAbsLayerHelper.Communication.Port
{
    public class PortFileReader : PortProvider, IPortFileReader
    {
        private readonly string eventIdentifier;

        public PortFileReader(ILogger logger, int defaultPort, string portFilename, string eventIdentifier)
            : base(logger, defaultPort, portFilename)
        {
            this.eventIdentifier = eventIdentifier;
        }

        public int Read()
        {
            try
            {
                // SignalReader uses the 5000 ms twice: up to 5 s polling for the event to exist,
                // then up to 5 s waiting for the signal. This call can therefore block about 10 s.
                var signalReader = new SignalReader(Logger, eventIdentifier, 5000);
                if (!signalReader.Read(useTimeout: true))
                {
                    Logger.Log("Unable to read port from file.", MessageType.Error);
                    return GetDefaultPort();
                }
                if (string.IsNullOrEmpty(PortFilepath))
                {
                    Logger.Log("Port file path must not be null or empty. Using default port.", MessageType.Warning);
                    return GetDefaultPort();
                }
                if (!File.Exists(PortFilepath))
                {
                    Logger.Log("Port file does not exist.", MessageType.Warning);
                    return GetDefaultPort();
                }
                using var streamReader = new StreamReader(PortFilepath);
                // NumberStyles.None accepts digits only, so a first line such as " 8080" or "-1"
                // falls through to the default port.
                if (int.TryParse(streamReader.ReadLine(), NumberStyles.None, NumberFormatInfo.CurrentInfo, out var port))
                {
                    Logger.Log(port.ToString(), MessageType.Info);
                    return port;
                }
            }
            catch (Exception e)
            {
                Logger.Log(e, MessageType.Error);
            }
            return GetDefaultPort();
        }
    }
}
