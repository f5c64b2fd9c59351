/*
 * Loads a whole XML exchange log in its constructor, then serves the loaded sessions and messages
 * from memory. Every export passes those same collections to LogFileExchange. Nothing stays open
 * after loading, so Dispose has nothing to release.
 */
using System;
using System.Collections.Generic;
using System.IO;
using torneTec.Common.MessageHandler.Logging.Diagnostics;

namespace torneTec.Common.MessageHandler.Logging
{
    internal class LogFileExchangeReader : ILogFileReader, IDisposable
    {
        private readonly IReadOnlyList<ILogSession> sessions;
        private readonly IEnumerable<ILogMessage> messages;
        private readonly TraceWriterAdapter trace = new TraceWriterAdapter(null);

        internal LogFileExchangeReader(string fileName)
        {
            LogFileExchange.ImportXml(fileName, out sessions, out messages, this.trace);
        }

        public void Dispose()
        {
        }

        public IReadOnlyList<ILogSession> Sessions
        {
            get { return this.sessions; }
        }

        public IEnumerable<ILogMessage> ReadMessages()
        {
            return this.messages;
        }

        public void ExportXml(string fileName)
        {
            LogFileExchange.ExportXml(fileName, this.sessions, this.messages, this.trace);
        }

        public void ExportXml(Stream output)
        {
            LogFileExchange.ExportXml(output, this.sessions, this.messages, this.trace);
        }

        public void ExportV3Log(string fileName)
        {
            LogFileExchange.ExportV3Log(fileName, this.messages, this.trace);
        }

        public void ExportV3Log(Stream output)
        {
            LogFileExchange.ExportV3Log(output, this.messages, this.trace);
        }

        /// <summary>
        /// A writer assigned here affects only later exports. Import failures in the constructor go
        /// through the adapter created with null.
        /// </summary>
        public ITraceWriter TraceWriter
        {
            get { return this.trace.RawTraceWriter; }
            set { this.trace.RawTraceWriter = value; }
        }
    }
}
