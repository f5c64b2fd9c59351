/*
 * Converts log sessions and messages to and from an XML exchange format, and writes messages as a
 * plain-text V3 log. Each export entry point opens the target file or takes a caller's stream,
 * then hands off to an internal writer. On any exception it reports the failure to the given
 * TraceWriterAdapter and rethrows it unchanged. The XML has a LogSessions root marked version 1,
 * then a Sessions block of Session elements with attributes and optional Metadata/Data children,
 * then a Messages block of Msg elements tied to sessions by SID. Import reads that layout back in
 * one forward pass. Sessions are read first, so later messages can find their SID. Severity and
 * timestamp helpers are shared by both directions so that the written codes and timestamp text
 * match what the import side parses.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using JetBrains.Annotations;
using torneTec.Common.MessageHandler.Logging.Diagnostics;

namespace torneTec.Common.MessageHandler.Logging
{
    /// <summary>Provides the routines for writing <see cref="ILogFileReader.ExportXml(string)"/>
    /// and reading XML log files, and for writing
    /// <see cref="ILogFileReader.ExportV3Log(string)"> V3</see> log files.</summary>
    /// <remarks>Although there cannot be any effort assumed to read V3 log files, they still can be written.</remarks>
    internal static class LogFileExchange
    {
        #region Variables
        /// <summary>Message format of <see cref="ExportV3Log(string,System.Collections.Generic.IEnumerable{torneTec.Common.MessageHandler.Logging.ILogMessage},torneTec.Common.MessageHandler.Logging.Diagnostics.TraceWriterAdapter)"/>.</summary>
        private const string MessageFormat = "{0} {1}:\t{2}\t{3}\t{4},{5}:{6} (0x{7:X},{8})";
        /// <summary>Separator line used in message export.</summary>
        private const string HeaderLine = "======================================================================";
        /// <summary>Separator line used in message export.</summary>
        private const string FooterLine = "######################################################################";
        /// <summary>PID output format for V3 messages</summary>
        private const string PidLineFormat = "({0})";

        /// <summary>
        /// en-US is used only for the V3 text dates. In a custom pattern the '/' is replaced by the
        /// culture's date separator, so fixing the culture keeps slashes whatever the machine's
        /// culture is.
        /// </summary>
        private static readonly CultureInfo EnUs = new CultureInfo("en-US");
        /// <summary>
        /// Invariant culture for parsing numbers and round-trip timestamps during import, so the
        /// file content reads the same on any machine.
        /// </summary>
        private static readonly CultureInfo Culture = CultureInfo.InvariantCulture;
        #endregion
        #region HelperMethods
        /// <summary>
        /// Maps a severity to its short XML code. CreateMessage reads these back by matching the
        /// first letter, except for the two codes starting with 'S', which need the whole string.
        /// An unlisted severity value throws instead of writing a code that could not be read back.
        /// </summary>
        [NotNull]
        private static String ToString(Severity severity)
        {
            switch (severity)
            {
                case Severity.Error:
                    return "E";
                case Severity.Info:
                    return "I";
                case Severity.SevereError:
                    return "SevE";
                case Severity.SystemError:
                    return "SysE";
                case Severity.Question:
                    return "Q";
                case Severity.Trace:
                    return "T";
                case Severity.Warning:
                    return "W";
                case Severity.Advice:
                    return "A";
                default:
                    throw new ArgumentOutOfRangeException("severity", severity, null);
            }
        }

        /// <summary>
        /// The round-trip "o" format keeps full tick precision and the Kind marker, which TryParse
        /// below reads back.
        /// </summary>
        [NotNull]
        private static String ToString(DateTime date)
        {
            return date.ToString("o");
        }

        /// <summary>
        /// Accepts only the exact, case-sensitive strings "1" and "true"; anything else, such as
        /// "True" or "yes", gives false. The export side writes "1" and "0".
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1310:SpecifyStringComparison", MessageId = "System.String.StartsWith(System.String,System.StringComparison)"), Pure]
        private static bool ToBoolean(string val)
        {
            return val == "1" || val == "true"; 
        }

        /// <summary>
        /// Parses only the round-trip format. Text without an offset is taken as UTC, and text with
        /// an offset is converted to UTC, so a successful result has Kind Utc, which is what
        /// ExportXml checks before writing CloseTm.
        /// </summary>
        private static bool TryParse(string dateTimeString, out DateTime dateTime)
        {
            return DateTime.TryParseExact(dateTimeString, "o", Culture,
                                          DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal,
                                          out dateTime);
        }
        #endregion
        #region Interface
        /// <summary>
        /// Creates or truncates the file, and FileShare.Read lets other processes read it while it
        /// is being written. An empty or null name fails before the try block, so that error is not
        /// traced.
        /// </summary>
        internal static void ExportXml([NotNull] string fileName, [NotNull] IEnumerable<ILogSession> sessions,
                                       [NotNull] IEnumerable<ILogMessage> messages, [NotNull] TraceWriterAdapter trace)
        {
            if (string.IsNullOrEmpty(fileName)) throw new ArgumentException(Resource.LogFileNameIsVoidError);

            try
            {
                #region Filestream
                using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.Read, 4096, false))
                    ExportXmlInternal(fs, sessions, messages);
                #endregion
            }
            catch (Exception ex)
            {
                // The failure is traced with the file name and then rethrown with its original
                // stack, so callers still see the exception.
                trace.Exception(String.Format("Cannot export messages to XML file: {0}", fileName), ex);
                throw;
            }
        }

        /// <summary>
        /// Writes to a caller-owned stream. The XmlWriter does not close its output by default, so
        /// the stream stays open after this returns. The null checks run in ExportXmlInternal,
        /// inside the try, so they are traced too.
        /// </summary>
        internal static void ExportXml([NotNull] Stream output, [NotNull] IEnumerable<ILogSession> sessions,
                                       [NotNull] IEnumerable<ILogMessage> messages, [NotNull] TraceWriterAdapter trace)
        {
            try
            {
                ExportXmlInternal(output, sessions, messages);
            }
            catch (Exception ex)
            {
                trace.Exception("Cannot export messages to XML stream", ex);
                throw;
            }
        }

        /// <summary>
        /// Same shape as the XML file export: create or truncate the file, share it for reading,
        /// and trace then rethrow on failure.
        /// </summary>
        internal static void ExportV3Log([NotNull] string fileName, [NotNull] IEnumerable<ILogMessage> messages,
                                         [NotNull] TraceWriterAdapter trace)
        {
            if (string.IsNullOrEmpty(fileName)) throw new ArgumentException(Resource.LogFileNameIsVoidError);

            try
            {
                #region FileStream
                using (var ostr = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.Read, 4096, false))
                    ExportV3LogInternal(ostr, messages);
                #endregion
            }
            catch (Exception ex)
            {
                trace.Exception(String.Format("Cannot export messages to log file: {0}", fileName), ex);
                throw;
            }
        }
        /// <summary>
        /// Unlike the XML stream export, the StreamWriter used inside disposes the caller's stream
        /// when it finishes, so the stream cannot be written to afterwards.
        /// </summary>
        internal static void ExportV3Log([NotNull] Stream output, [NotNull] IEnumerable<ILogMessage> messages,
                                         [NotNull] TraceWriterAdapter trace)
        {
            try
            {
                ExportV3LogInternal(output, messages);
            }
            catch (Exception ex)
            {
                trace.Exception("Cannot export messages to stream", ex);
                throw;
            }
        }

        /// <summary>
        /// The out parameters reach the caller only if the import completes. On failure the
        /// exception is traced with the file name and rethrown, so a caller does not receive
        /// partial lists.
        /// </summary>
        internal static void ImportXml(string fileName, out IReadOnlyList<ILogSession> sessions, out IEnumerable<ILogMessage> messages, [NotNull] TraceWriterAdapter trace)
        {
            try
            {
                ImportXmlInternal(fileName, out sessions, out messages);
            }
            catch(Exception ex)
            {
                trace.Exception(string.Format("Cannot import messages from XML file: {0}", fileName), ex);
                throw;
            }
        }
        #endregion
        #region Implementation
        /// <summary>
        /// Makes one pass over each sequence: all sessions first, then all messages, so a reader
        /// meets every SID definition before any message that refers to it. A message's session is
        /// written only as its SessionId, so that session must also be in sessions for the file to
        /// import again.
        /// </summary>
        private static void ExportXmlInternal([NotNull] Stream output, [NotNull] IEnumerable<ILogSession> sessions,
                                              [NotNull] IEnumerable<ILogMessage> messages)
        {
            if(output == null) throw new ArgumentNullException("output");
            if(sessions == null) throw new ArgumentNullException("sessions");
            if(messages == null) throw new ArgumentNullException("messages");

            // CheckCharacters off lets message text with characters not allowed in XML be written
            // without an exception. NewLineHandling.None keeps line breaks in text as they are.
            // ImportXmlInternal also turns off character checking, so such files can be read back.
            var settings = new XmlWriterSettings
                               {
                                   CheckCharacters = false,
                                   Indent = true,
                                   NewLineHandling = NewLineHandling.None
                               };
            
            using(var writer = XmlWriter.Create(output, settings))
            {
                CultureInfo c = CultureInfo.InvariantCulture;

                writer.WriteStartElement("LogSessions");
                // Schema version; ImportXmlInternal rejects any value other than 1.
                writer.WriteAttributeString("Ver", 1.ToString(c));

                writer.WriteStartElement("Sessions");
                {
                    // Output session headers
                    foreach(var session in sessions)
                    {
                        writer.WriteStartElement("Session");
                        writer.WriteAttributeString("SID", session.SessionId.ToString(c));
                        writer.WriteAttributeString("Prd", session.ProductName);
                        writer.WriteAttributeString("PID", session.ProcessId.ToString(c));
                        writer.WriteAttributeString("StartTm", ToString(session.UtcStartTime));
                        // The offset is stored as ticks to keep it exact; for example +01:00 is
                        // written as 36000000000.
                        writer.WriteAttributeString("TzOff", session.TimezoneOffset.Ticks.ToString(c));
                        writer.WriteAttributeString("Tz", session.TimezoneName);
                        // Open and Valid are written only when they differ from the defaults
                        // CreateSession assumes (closed, valid), so a missing attribute reads back
                        // as the same state. CloseTm is written only for a closed session whose
                        // close time has Kind Utc; a close time of any other Kind is left out.
                        if(session.IsOpen)
                            writer.WriteAttributeString("Open", "1");
                        else if(session.UtcCloseTime.Kind == DateTimeKind.Utc)
                            writer.WriteAttributeString("CloseTm", ToString(session.UtcCloseTime));
                        if(!session.IsValid)
                            writer.WriteAttributeString("Valid", "0");
                        // Metadata is written only when present. Without it the Session element
                        // has no children and is written self-closed, which the importer detects
                        // through IsEmptyElement.
                        if(session.Metadata.Count > 0)
                        {
                            writer.WriteStartElement("Metadata");
                            foreach(var data in session.Metadata)
                            {
                                writer.WriteStartElement("Data");
                                writer.WriteAttributeString("Key", data.Key);
                                writer.WriteAttributeString("Val", data.Value);
                                writer.WriteEndElement();
                            }
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                    }
                }
                writer.WriteEndElement();

                writer.WriteStartElement("Messages");
                {
                    // Output message data
                    foreach(var message in messages)
                    {
                        // The message ID text joins the three numbers as main:sub#code. For
                        // example 3, 7 and 42 give "3:7#42", which CreateMessage splits back
                        // apart.
                        var id = String.Format("{0}:{1}#{2}", message.MainModuleNumber, message.SubmoduleNumber, message.MessageCode);
                        writer.WriteStartElement("Msg");
                        writer.WriteAttributeString("SID", message.Session.SessionId.ToString(c));
                        writer.WriteAttributeString("Sev", ToString(message.Severity));
                        writer.WriteAttributeString("Tm", ToString(message.UtcTimeStamp));
                        writer.WriteAttributeString("MID", id);
                        writer.WriteAttributeString("Mod", message.ModuleName);
                        writer.WriteAttributeString("TID", message.ThreadId.ToString(c));
                        // The text goes in as element content rather than as an attribute, so
                        // XmlWriter escapes it and keeps its line breaks.
                        writer.WriteString(message.MessageText);
                        writer.WriteEndElement();
                    }
                }
                writer.WriteEndElement();

                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes one line per regular message, a date line when the day advances, and framed
        /// header or footer blocks for the message handler's own start and end messages. For
        /// product P, module M, Info, main 3, sub 7, code 42 and thread 5 a line reads "P
        /// M:\tInfo\t&lt;time&gt;\t3,7:&lt;text&gt; (0x2A,5)". The code is written in hex, and the
        /// time uses TimeStamp, not UtcTimeStamp.
        /// </summary>
        private static void ExportV3LogInternal([NotNull] Stream output, [NotNull] IEnumerable<ILogMessage> messages)
        {
            if(output == null) throw new ArgumentNullException("output");
            if(messages == null) throw new ArgumentNullException("messages");
            {
                #region StreamWriter
                // Tick 0 means no day has been seen yet. The first message sets the day without
                // printing it. Later messages print a date line only when their date is later than
                // the last one, so earlier, out-of-order dates print nothing.
                DateTime day = new DateTime(0, DateTimeKind.Local);

                // Disposing this writer also disposes output, including a stream passed in by the
                // caller.
                using (StreamWriter sw = new StreamWriter(output, Encoding.UTF8))
                {
                    foreach (var message in messages)
                    {
                        DateTime tmp = message.TimeStamp.Date;
                        if (tmp > day)
                        {
                            if (day.Ticks != 0)
                                sw.WriteLine(tmp.ToString("yyyy/MM/dd", EnUs));
                            day = tmp;
                        }

                        #region Write MH Info::2::2 messages
                        // Module 0:0 marks the message handler's own messages. Codes 12 and 13
                        // become framed blocks of text and process ID instead of a regular line.
                        // Any other 0:0 code falls through to the regular format.
                        if (message.MainModuleNumber == 0 && message.SubmoduleNumber == 0)
                        {
                            // This is a special message of the Message Handler itself
                            if (message.MessageCode == 12)          // MH Info::0::12 log start
                            {
                                sw.WriteLine(HeaderLine);
                                sw.WriteLine(message.MessageText); 
                                // PidLineFormat wraps the ID in parentheses; for example process
                                // 1234 gives "(1234)".
                                sw.WriteLine(PidLineFormat, message.Session.ProcessId);
                                sw.WriteLine(HeaderLine);
                                // continue skips the regular line, so the start message appears
                                // only in its framed form.
                                continue;
                            }
                            if (message.MessageCode == 13)          // MH Info::0::13 log end
                            {
                                sw.WriteLine(FooterLine);
                                sw.WriteLine(message.MessageText);
                                sw.WriteLine(PidLineFormat, message.Session.ProcessId);
                                sw.WriteLine(FooterLine);
                                continue;
                            }
                        }
                        #endregion

                        // Regular message
                        sw.WriteLine(MessageFormat, message.Session.ProductName, message.ModuleName, ToV3Severity(message.Severity), message.TimeStamp.ToString("yyyy/MM/dd HH:mm:ss", EnUs), message.MainModuleNumber, message.SubmoduleNumber, message.MessageText, message.MessageCode, message.ThreadId);
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Long severity names for the V3 text. Unlike the XML code mapping, an unlisted value
        /// yields "?" instead of throwing, so a V3 export does not fail on severity.
        /// </summary>
        private static string ToV3Severity(Severity severity)
        {
            switch (severity)
            {
                case Severity.Trace:
                    return "Trace";
                case Severity.Info:
                    return "Info";
                case Severity.Warning:
                    return "Warning";
                case Severity.Error:
                    return "Error";
                case Severity.SevereError:
                    return "Severe Error";
                case Severity.SystemError:
                    return "System Error";
                case Severity.Question:
                    return "Question";
                case Severity.Advice:
                    return "Advice";
            }
            return "?";
        }

        /// <summary>
        /// Reads the XML once, forward only. Its state is the session being filled (for Data
        /// children), the message whose text is being gathered, and a text buffer. Sessions are
        /// indexed by SID so that each Msg can be bound to one defined earlier in the file.
        /// </summary>
        private static void ImportXmlInternal([NotNull] string fileName, out IReadOnlyList<ILogSession> sessions, out IEnumerable<ILogMessage> messages)
        {
            if (String.IsNullOrEmpty(fileName))
                throw new ArgumentException(Resource.LogFileNameIsVoidError);

            // A missing file is reported as an ArgumentException carrying the name, before any
            // reader is opened.
            if (!File.Exists(fileName))
                throw new ArgumentException(String.Format(Resource.LogFileNotFoundError, fileName));

            // The message list is handed out through messages up front and filled in place as
            // elements are read.
            sessions = new List<ILogSession>();
            var msgs = new List<ILogMessage>();
            messages = msgs;

            using (var fileStream = File.OpenRead(fileName))
            {
                var settings = new XmlReaderSettings
                               {
                                   CheckCharacters = false,
                                   IgnoreComments = true,
                                   IgnoreProcessingInstructions = true,
                               };
                using (var reader = XmlReader.Create(fileStream, settings))
                {
                    // MoveToContent skips the XML declaration and leading whitespace to reach the
                    // root element.
                    reader.MoveToContent();
                    if (reader.NodeType != XmlNodeType.Element || reader.Name != "LogSessions")
                        throw new FormatException(string.Format("Unknown content: {0}", reader.Name));
                    // Ver must be present and numeric; int.Parse throws otherwise.
                    int ver = int.Parse(reader.GetAttribute("Ver"), Culture);
                    if (ver != 1)
                        throw new FormatException(string.Format("Unknown schema version: {0}", ver));

                    var sessionMap = new Dictionary<int, LogSession>();
                    LogSession currentSession = null;
                    LogMessage currentMessage = null;
                    StringBuilder messageTextBuffer = new StringBuilder();
                    // Start elements, end elements and Text nodes drive the state; other node
                    // kinds are ignored. Indentation whitespace between elements arrives as
                    // Whitespace nodes, not Text, so it is not added to message text.
                    while (reader.Read())
                        switch (reader.NodeType)
                        {
                            case XmlNodeType.Element:
                                // Any start element ends text gathering, so a Msg holding a child
                                // element loses its message and its end tag then throws. An empty
                                // Msg has no end tag: its text is not set here, and the next
                                // element clears it.
                                currentMessage = null;
                                switch (reader.Name)
                                {
                                    case "Session":
                                        // Nested sessions are rejected. The current session is
                                        // cleared by its end tag or, for a self-closed session,
                                        // just below.
                                        if(currentSession != null) throw new FormatException("<Session> in <Session>");
                                        currentSession = CreateSession(reader);
                                        if(sessionMap.ContainsKey(currentSession.SessionId)) throw new FormatException("<Session> with duplicate SID");
                                        sessionMap[currentSession.SessionId] = currentSession;
                                        // A self-closed Session produces no EndElement node, so it
                                        // must be closed here, or the next Session would be taken
                                        // as nested.
                                        if(reader.IsEmptyElement)
                                            currentSession = null;
                                        break;
                                    case "Data":
                                        if(currentSession == null) throw new FormatException("<Data> not in <Session>");
                                        string key = reader.GetAttribute("Key");
                                        // An empty or missing Key skips this Data element, and
                                        // continue moves on to the next node of the read loop.
                                        if(String.IsNullOrEmpty(key)) continue;
                                        currentSession.Metadata.Add(key, reader.GetAttribute("Val"));
                                        break;
                                    case "Msg":
                                        // Msg need not sit inside Messages, but its SID must
                                        // already be in sessionMap.
                                        currentMessage = CreateMessage(sessionMap, reader);
                                        msgs.Add(currentMessage);
                                        break;
                                }
                                break;
                            case XmlNodeType.EndElement:
                                switch (reader.Name)
                                {
                                    case "Msg":
                                        // Without a live message, for example after a nested
                                        // element reset it, the end tag is a format error.
                                        if(currentMessage == null) throw new FormatException("</Msg> unexpected");
                                        // Text can arrive in several nodes, so the buffer is
                                        // joined here and cleared for the next message.
                                        currentMessage.MessageText = messageTextBuffer.ToString();
                                        messageTextBuffer.Clear();
                                        currentMessage = null;
                                        break;
                                    case "Session":
                                        currentSession = null;
                                        break;
                                }
                                break;
                            case XmlNodeType.Text:
                                if(currentMessage != null)
                                    messageTextBuffer.Append(reader.Value);
                                break;
                        }
                    // Sessions are returned only after the whole file is read; the message list
                    // was filled in place.
                    sessions = sessionMap.Values.ToList();
                }
            }
        }

        /// <summary>
        /// Reads every attribute of the current Session element and ignores unknown ones. It ends
        /// on the element node again, so the caller can check IsEmptyElement and carry on reading.
        /// </summary>
        private static LogSession CreateSession(XmlReader reader)
        {
            // Int32.MinValue marks a missing SID. IsValid true and IsOpen false match the defaults
            // ExportXml relies on when it leaves out Valid and Open.
            var session = new LogSession(Int32.MinValue) {IsValid = true, IsOpen = false};
            TimeSpan offset = new TimeSpan(0);
            string timezone = String.Empty;
            while (reader.MoveToNextAttribute())
            {
                var value = reader.Value;
                DateTime dateTime;
                switch (reader.Name)
                {
                    case "SID":
                        session.SessionId = Int32.Parse(value, Culture);
                        break;
                    case "Prd":
                        session.ProductName = value;
                        break;
                    case "PID":
                        session.ProcessId = Int32.Parse(value, Culture);
                        break;
                    case "StartTm":
                        // An unparseable time is skipped, leaving the start time as the new
                        // LogSession had it; continue moves to the next attribute.
                        if(!TryParse(value, out dateTime)) continue;
                        session.UtcStartTime = dateTime;
                        break;
                    case "CloseTm":
                        if(!TryParse(value, out dateTime)) continue;
                        session.UtcCloseTime = dateTime;
                        break;
                    case "TzOff":
                        // TzOff holds ticks, as ExportXml writes it.
                        offset = TimeSpan.FromTicks(long.Parse(value, Culture));
                        break;
                    case "Tz":
                        timezone = value;
                        break;
                    case "Open":
                        session.IsOpen = ToBoolean(value);
                        break;
                    case "Valid":
                        session.IsValid = ToBoolean(value);
                        break;
                }
            }
            if(session.SessionId == Int32.MinValue)
                throw new FormatException("<Msg> has no SID attribute");
            // The timezone name and offset are applied together after all attributes are read,
            // since they may come in either order.
            session.SetTimezone(timezone, offset);
            reader.MoveToElement();
            return session;
        }

        /// <summary>
        /// Builds a message from the attributes of the current Msg element and binds it to a
        /// session already read. The caller fills the text later from the element's content.
        /// </summary>
        private static LogMessage CreateMessage(Dictionary<int, LogSession> sessions, XmlReader reader)
        {
            var message = new LogMessage(null);
            while (reader.MoveToNextAttribute())
            {
                var value = reader.Value;
                switch (reader.Name)
                {
                    case "SID":
                        var sessionId = Int32.Parse(value, Culture);
                        LogSession session;
                        if(!sessions.TryGetValue(sessionId, out session))
                            throw new FormatException(string.Format("Message with unknown SID: {0}", sessionId));
                        message.Session = session;
                        break;
                    case "Sev":
                        // The one-letter codes are matched on their first character only. A value
                        // starting with 'S' must be exactly SevE or SysE, so "SysE" maps to
                        // SystemError while "Sx" throws.
                        switch (value[0])
                        {
                            case 'E':
                                message.Severity = Severity.Error;
                                break;
                            case 'I':
                                message.Severity = Severity.Info;
                                break;
                            case 'W':
                                message.Severity = Severity.Warning;
                                break;
                            case 'T':
                                message.Severity = Severity.Trace;
                                break;
                            case 'Q':
                                message.Severity = Severity.Question;
                                break;
                            case 'A':
                                message.Severity = Severity.Advice;
                                break;
                            case 'S':
                                switch (value)
                                {
                                    case "SevE":
                                        message.Severity = Severity.SevereError;
                                        break;
                                    case "SysE":
                                        message.Severity = Severity.SystemError;
                                        break;
                                    default:
                                        throw new FormatException(string.Format("Invalid severity: {0}", value));
                                }
                                break;
                            default:
                                throw new FormatException(string.Format("Invalid severity: {0}", value));
                        }
                        break;
                    case "Tm":
                        DateTime timeStamp;
                        // An unparseable timestamp is skipped, and the message keeps its initial
                        // time.
                        if(!TryParse(value, out timeStamp)) continue;
                        message.UtcTimeStamp = timeStamp;
                        break;
                    case "MID":
                        // For example "3:7#42" splits on ':' into "3" and "7#42", and the second
                        // part splits on '#' into "7" and "42", giving main 3, sub 7, code 42. Any
                        // other count of parts throws.
                        var numbers = value.Split(':');
                        if (2 != numbers.Length)
                            throw new FormatException(string.Format("Invalid message ID: {0}", value));
                        message.MainModuleNumber = Int32.Parse(numbers[0], Culture);
                        numbers = numbers[1].Split('#');
                        if (2 != numbers.Length)
                            throw new FormatException(string.Format("Invalid message ID: {0}", value));
                        message.SubmoduleNumber = Int32.Parse(numbers[0], Culture);
                        message.MessageCode = Int32.Parse(numbers[1], Culture);
                        break;
                    case "Mod":
                        message.ModuleName = value;
                        break;
                    case "TID":
                        message.ThreadId = Int32.Parse(value, Culture);
                        break;
                }
            }

            // SID is the only required attribute; a message without a session is rejected.
            if (message.Session == null)
                throw new FormatException("Message without SID");
            reader.MoveToElement();
            return message;
        }
        #endregion
    }
}
