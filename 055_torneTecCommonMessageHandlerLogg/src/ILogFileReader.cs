/*
 * Contract for reading log sessions: lists the sessions, enumerates their messages and exports
 * them to a file or stream as XML or through ExportV3Log.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace torneTec.Common.MessageHandler.Logging
{
    public interface ILogFileReader : IDisposable
    {
        IReadOnlyList<ILogSession> Sessions { get; }
        IEnumerable<ILogMessage> ReadMessages();
        void ExportXml(string fileName);
        void ExportXml(Stream output);
        void ExportV3Log(string fileName);
        void ExportV3Log(Stream output);
        Diagnostics.ITraceWriter TraceWriter { get; set; }
    }
} // namespace
