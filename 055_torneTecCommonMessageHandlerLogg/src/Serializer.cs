/*
 * Reads the binary log files of a session: a header with the session's metadata, then records that
 * each start with a 32-bit marker. ReadHeader fills a LogSession from whichever of the two
 * alternating files is active; the two differ only in the '1' or '2' six characters from the end
 * of the path. ReadMessages enumerates a finished session once, reading the inactive file before
 * the active one. IncrementalMessageReader follows a file that is still being written, rewinding
 * over partial records and handing batches back to its SessionObserver. Both readers decode
 * payloads through a MessageReader that reuses one MemoryStream.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Threading;
using System.Runtime.CompilerServices;
using torneTec.Common.MessageHandler.Logging.Diagnostics;

namespace torneTec.Common.MessageHandler.Logging
{
    internal static class Serializer
    {
        #region Reading

        #region Reading helper functions

        /// <summary>
        /// Returned by MessageReader.ReadMessage(Stream) when a message's declared length is below
        /// the 27-byte minimum. It matches none of the real markers, so IncrementalMessageReader
        /// treats it as an invalid marker.
        /// </summary>
        internal const uint InvalidMessageMarker = 1u;

        /// <summary>
        /// Loops because BinaryReader.Read may return fewer bytes than requested. It fills exactly
        /// length bytes from the start of buffer or throws EndOfStreamException, which the header
        /// and message readers catch as a file that is too short.
        /// </summary>
        private static void ReadBuffer(BinaryReader reader, byte[] buffer, int length)
        {
            var read = 0;
            do
            {
                var chunk = reader.Read(buffer, read, length - read);

                // end of stream
                if (chunk <= 0)
                    throw new EndOfStreamException();

                read += chunk;
            } while (read < length);
        }

        /// <summary>
        /// Same loop as ReadBuffer, but a short read is reported by its byte count instead of an
        /// exception. This lets the incremental reader seek back over a record that is not complete
        /// yet. Returns length on success.
        /// </summary>
        private static int TryReadBuffer(Stream stream, byte[] buffer, int length)
        {
            var read = 0;
            do
            {
                var chunk = stream.Read(buffer, read, length - read);

                // end of stream
                if (chunk <= 0)
                    return read;

                read += chunk;
            } while (read < length);

            return length;
        }

        /// <summary>
        /// Decodes little-endian: bytes FE FF FF FF at offset give 0xFFFFFFFE. The bound is checked
        /// against the array's length, which for a MemoryStream buffer is its capacity.
        /// </summary>
        private static uint ReadUInt32(byte[] buffer, int offset = 0)
        {
            // this implementation produces faster code, because the range check 
            // is only done once and not separately for every byte
            if (offset + 4 > buffer.Length)
                throw new EndOfStreamException();

            return (uint)(buffer[offset] | 
                          (buffer[offset + 1] << 8) | 
                          (buffer[offset + 2] << 16) | 
                          (buffer[offset + 3] << 24));
        }

        #endregion Reading helper functions

        #region Header reader

        /// <summary>
        /// Header layout as read here: 6 bytes (4 magic bytes, format version 1, activation flag),
        /// Int64 close time, UInt32 file index, UInt32 header size, then product name, process id,
        /// start time, zone offset ticks, zone name and a counted list of metadata pairs. An 'I'
        /// flag redirects once to the rolled file, and readingRolledFile stops a second redirect. A
        /// bad format returns false and marks the session invalid; a truncated or empty file
        /// returns false without touching IsValid.
        /// </summary>
        private static bool ReadHeaderInternal(LogSession session, string fullPath, TraceWriterAdapter trace, bool readingRolledFile)
        {
            using (var stream = CreateLogFileReadStream(fullPath))
            {
                if (stream.Length > 0)
                {
                    // leaveOpen is true; the outer using disposes the stream.
                    using (var reader = new BinaryReader(stream, Encoding.UTF8, true))
                    {
                        try
                        {
                            // read & check magic number
                            var magicNumber = new byte[6];
                            ReadBuffer(reader, magicNumber, 6);
                            // Only the first four bytes are compared with
                            // LogFileConstants.MagicNumber; bytes 4 and 5 are checked separately
                            // below.
                            for (var i = 0; i < 4; i++)
                            {
                                if (magicNumber[i] != LogFileConstants.MagicNumber[i])
                                {
                                    trace.Info(string.Format("Wrong magic number: {0}", fullPath));
                                    session.IsValid = false;
                                    return false;
                                }
                            }

                            // check file format version
                            if (magicNumber[4] != 1)
                            {
                                trace.Info(string.Format("Wrong file format: {0}", fullPath));
                                session.IsValid = false;
                                return false;
                            }

                            // check activation flag and retrieve forward log file name if necessary
                            var activationFlag = magicNumber[5];
                            switch (activationFlag)
                            {
                                case (byte)'I': // inactive file => header is in the rolled file
                                    if (readingRolledFile)
                                    {
                                        trace.Info(string.Format("No active log file found: {0}", fullPath));
                                        session.IsValid = false;
                                        return false;
                                    }
                                    return ReadHeaderInternal(session, RolledLogFilePath(fullPath), trace, true);

                                case (byte)'O': // active file, session still open
                                    session.IsOpen = true;
                                    goto case (byte)'C';
                                case (byte)'C': // active file, session closed
                                    // Recomputed for both cases, so 'O' gives true and 'C' gives
                                    // false whatever was assigned before the jump.
                                    session.IsOpen = activationFlag == (byte)'O';
                                    session.ActiveFilePath = fullPath;
                                    var closeTime = reader.ReadInt64();
                                    // A zero close time, or any close time while the session is
                                    // open, leaves UtcCloseTime at its default, which CloseTime
                                    // reports as DateTime.MinValue.
                                    if (!session.IsOpen && closeTime != 0)
                                        session.UtcCloseTime = DateTime.FromBinary(closeTime);
                                    // A stored value above int.MaxValue turns negative through
                                    // this cast, for example 0x80000000 gives int.MinValue, and is
                                    // rejected below.
                                    var fileIndex = (int)reader.ReadUInt32();
                                    if (fileIndex < 0)
                                    {
                                        trace.Info(string.Format("Invalid file index: {0}", fileIndex));
                                        session.IsValid = false;
                                        return false;
                                    }
                                    session.ActiveFileIndex = fileIndex;

                                    // skip size
                                    reader.ReadUInt32();

                                    // read actual header
                                    session.ProductName = reader.ReadString();
                                    session.ProcessId = reader.ReadInt32();
                                    session.UtcStartTime = DateTime.FromBinary(reader.ReadInt64());

                                    // Ticks of the writer's UTC offset; one hour is 36000000000
                                    // ticks. The offset is passed along with the name so
                                    // SetTimezone can build a fixed-offset zone when the name is
                                    // not known on this machine.
                                    var timestamp = new TimeSpan(reader.ReadInt64());
                                    var timeZoneName = reader.ReadString();
                                    session.SetTimezone(timeZoneName, timestamp);

                                    // Cleared first so a repeated read into the same session does
                                    // not keep old entries. Within one header, the first
                                    // occurrence of a key wins.
                                    session.Metadata.Clear();
                                    var count = reader.ReadInt32();
                                    for (var i = 0; i < count; ++i)
                                    {
                                        var key = reader.ReadString();
                                        var value = reader.ReadString();
                                        if (session.Metadata.ContainsKey(key))
                                            trace.Warning(string.Format("Duplicate metadata ignored: {0}", key));
                                        else
                                            session.Metadata.Add(key, value);
                                    }

                                    break;

                                default:
                                    trace.Info(string.Format("Wrong activation flag: {0}", fullPath));
                                    session.IsValid = false;
                                    return false;
                            }

                            return true;
                        }
                        catch (EndOfStreamException)
                        {
                            // Fields assigned before the stream ended, such as IsOpen or
                            // ActiveFilePath, stay set on the session.
                            trace.Info(string.Format("File too short: {0}", fullPath));
                            return false;
                        }
                    }
                }
                else
                {
                    trace.Info(string.Format("File too short: {0}", fullPath));
                    return false;
                }
            }
        }

        /// <summary>
        /// Toggles the character six from the end: '1' becomes '2' and any other character becomes
        /// '1'. The path must be at least six characters long. SessionObserver.ReadChanges switches
        /// on the same position.
        /// </summary>
        private static string RolledLogFilePath(string path)
        {
            var result = new StringBuilder(path);
            var index = path.Length - 6;
            var indexChar = result[index];
            result[index] = indexChar == '1' ? '2' : '1';
            return result.ToString();
        }

        internal static bool ReadHeader(LogSession session, string fullPath, TraceWriterAdapter trace)
        {
            return ReadHeaderInternal(session, fullPath, trace, false);
        }

        #endregion Header reader

        #region Message reader

        /// <summary>
        /// Decodes message payloads through one MemoryStream kept across calls. SetLength grows its
        /// capacity when a longer record arrives, and GetBuffer exposes the array to read into, so
        /// no allocation is made per message unless a larger record appears.
        /// </summary>
        private class MessageReader : IDisposable
        {
            private readonly BinaryReader bufferReader;
            private readonly LogSession session;
            private readonly MemoryStream buffer = new MemoryStream(1024);

            internal MessageReader(LogSession session)
            {
                bufferReader = new BinaryReader(buffer, Encoding.UTF8, true);
                this.session = session;
            }

            /// <summary>
            /// Called by ReadNextMessage after that method has consumed the 0xFFFFFFFE marker.
            /// Reads the UInt32 length and exactly that many bytes, and throws EndOfStreamException
            /// on a truncated record.
            /// </summary>
            internal LogMessage ReadMessage(BinaryReader fileReader)
            {
                // read buffer
                var bufferLength = (int)fileReader.ReadUInt32();
                buffer.SetLength(bufferLength);
                buffer.Position = 0;
                ReadBuffer(fileReader, buffer.GetBuffer(), bufferLength);

                return ReadMessage();
            }

            /// <summary>
            /// Non-throwing variant for files that are still being written. It returns 0 when a
            /// record is incomplete, after seeking back so the stream stands at the record's first
            /// byte again. For example, if the marker and length are read but only 10 of 40 payload
            /// bytes are present, it seeks back by 10 + 8. Otherwise it returns 0xFFFFFFFE with
            /// message set, the close or switch marker, InvalidMessageMarker, or an unknown value
            /// after seeking back over it.
            /// </summary>
            internal uint ReadMessage(Stream stream, out LogMessage message)
            {
                message = null;
                buffer.SetLength(4);
                buffer.Position = 0;
                // read buffer length, assume buffer is sufficiently large (resize performed below anyway)
                var lastRead = TryReadBuffer(stream, buffer.GetBuffer(), 4);
                if (lastRead < 4)
                {
                    stream.Seek(-lastRead, SeekOrigin.Current);
                    return 0u;
                }
                var bufferLengthOrMarker  = ReadUInt32(buffer.GetBuffer());

                // read message if buffer length
                if (bufferLengthOrMarker == 0xFFFFFFFEu) // message marker
                {
                    // read buffer length
                    lastRead = TryReadBuffer(stream, buffer.GetBuffer(), 4);
                    if (lastRead < 4)
                    {
                        stream.Seek(-lastRead - 4, SeekOrigin.Current);
                        return 0u;
                    }
                    var bufferLength = (int)ReadUInt32(buffer.GetBuffer());

                    // check
                    if (bufferLength < 27) // minimal size: 1 byte severity, 8 byte timestamp, 4 byte module number, 4 byte submodule number, 4 byte message code, 4 byte thread id, 2 strings
                    {
                        // The size comment adds up as 1 + 8 + 4 × 4 = 25 fixed bytes plus one
                        // length byte for each of two empty strings, 27 in total. A stored length
                        // of 0x80000000 or more becomes negative through the cast and also lands
                        // here. The stream is not rewound in this case.
                        return Serializer.InvalidMessageMarker;
                    }

                    // read buffer
                    buffer.SetLength(bufferLength);
                    lastRead = TryReadBuffer(stream, buffer.GetBuffer(), bufferLength);
                    if (lastRead < bufferLength)
                    {
                        stream.Seek(-lastRead - 8, SeekOrigin.Current);
                        return 0u;
                    }

                    // success ...
                    buffer.Position = 0;
                    // The position was reset to 0 just before, so the shared bufferReader decodes
                    // from the start of this record's bytes.
                    message = ReadMessage();

                    return 0xFFFFFFFEu;
                }

                // session close or file switch
                if ((bufferLengthOrMarker == 0xFFFFFFFDu) 
                 || (bufferLengthOrMarker == 0xFFFFFFFCu))
                {
                    // Close and switch markers are consumed, not rewound; the caller then stops
                    // reading this file or ends the session.
                    return bufferLengthOrMarker;
                }

                // unknown => invalid if not in the middle of reading rolled file
                stream.Seek(-lastRead, SeekOrigin.Current);
                return bufferLengthOrMarker;
            }

            /// <summary>
            /// Field order must match the payload layout. Both strings are BinaryReader
            /// length-prefixed UTF-8 strings. Reading starts at the shared buffer's current
            /// position, which callers set to 0 first.
            /// </summary>
            private LogMessage ReadMessage()
            {
                var reader = bufferReader;
                return new LogMessage(session)
                {
                    Severity = (Severity)reader.ReadByte(),
                    UtcTimeStamp = DateTime.FromBinary(reader.ReadInt64()),
                    MainModuleNumber = reader.ReadInt32(),
                    SubmoduleNumber = reader.ReadInt32(),
                    MessageCode = reader.ReadInt32(),
                    ThreadId = reader.ReadInt32(),
                    ModuleName = reader.ReadString(),
                    MessageText = reader.ReadString(),
                };
            }

            #region IDisposable

            public void Dispose()
            {
                bufferReader.Dispose();
                buffer.Dispose();
            }

            #endregion
        }

        /// <summary>
        /// Iterator over a finished session's messages in file order. If either of the two files
        /// carries the 'I' flag, its messages come first and reading continues with the other file;
        /// otherwise only fullPath is read. Nothing is opened until the first MoveNext, and files
        /// stay open until the enumerator finishes or is disposed. A bad header, a truncated record
        /// or an unexpected marker ends that file's messages; an unexpected marker also logs a
        /// warning.
        /// </summary>
        internal static IEnumerable<LogMessage> ReadMessages(
            LogSession session, 
            string fullPath,
            TraceWriterAdapter trace)
        {
            // caution: messages are returned only to an active message logger, but can be from multiple log files

            using (var messageReader = new MessageReader(session))
            {
                // read from existing inactive file first
                using (var activeFile = TryOpenInactiveFile(ref fullPath))
                {
                    if (activeFile != null)
                    {
                        trace.Info(string.Format("Reading log file: {0}", fullPath));

                        // iterate log files
                        using (activeFile)
                        {
                            // wrap reader around file to get easy access
                            var fileReader = new BinaryReader(activeFile, Encoding.UTF8, true);
                            try
                            {
                                // skip header; invalid header => no messages from this file
                                bool isActive;
                                long sessionClosingTime;
                                int fileIndex;
                                if (SkipHeader(fileReader, out isActive, out sessionClosingTime, out fileIndex))
                                {
                                    // read messages
                                    LogMessage msg;
                                    while ((msg = ReadNextMessage(fileReader, messageReader, trace)) != null)
                                    {
                                        yield return msg;
                                    }
                                }
                            }
                            finally
                            {
                                if (fileReader != null) fileReader.Dispose();
                            }
                        }

                        // switch to rolled log file
                        fullPath = RolledLogFilePath(fullPath);
                    }
                }

                // read from rolled log file
                trace.Info(string.Format("Reading log file: {0}", fullPath));
                // Opened without an existence check, so a missing file throws
                // FileNotFoundException out of MoveNext. SessionReader catches it and marks the
                // session invalid.
                using (var rolledFile = CreateLogFileReadStream(fullPath))
                {
                    // wrap reader around file to get easy access
                    var fileReader = new BinaryReader(rolledFile, Encoding.UTF8, true);
                    try
                    {
                        // skip header
                        bool isActive;
                        long sessionClosingTime;
                        int fileIndex;
                        if (SkipHeader(fileReader, out isActive, out sessionClosingTime, out fileIndex) == false)
                        {
                            // invalid header => no messages
                            yield break;
                        }

                        // read messages
                        LogMessage msg;
                        while ((msg = ReadNextMessage(fileReader, messageReader, trace)) != null)
                        {
                            yield return msg;
                        }
                    }
                    finally
                    {
                        if (fileReader != null) fileReader.Dispose();
                    }
                }
            }
        } // ReadMessages

        /// <summary>
        /// Returns the first of fullPath and its rolled path whose flag byte is 'I', positioned at
        /// offset 0, and sets fullPath to that file's path. Streams that do not match are disposed.
        /// Returns null when neither file exists or neither is inactive.
        /// </summary>
        private static FileStream TryOpenInactiveFile(ref string fullPath)
        {
            // try open existing active file
            if (File.Exists(fullPath))
            {
                var activeFile = CreateLogFileReadStream(fullPath);
                if (IsInactiveFile(activeFile))
                    return activeFile;
                activeFile.Dispose();
            }

            // try open existing rolled log file
            var rolledLogPath = RolledLogFilePath(fullPath);
            if (File.Exists(rolledLogPath))
            {
                var rolledLogFile = CreateLogFileReadStream(rolledLogPath);
                if (IsInactiveFile(rolledLogFile))
                {
                    // caution: must update fullPath!!!
                    fullPath = rolledLogPath;
                    return rolledLogFile;
                }
                rolledLogFile.Dispose();
            }

            // no file
            return null;
        }

        /// <summary>
        /// True only when at least six bytes exist and the sixth, the activation flag, is 'I'. The
        /// stream is rewound so the caller reads the header from the start.
        /// </summary>
        private static bool IsInactiveFile(FileStream stream)
        {
            // read buffer
            var buffer = new byte[6];
            var bytes_read = TryReadBuffer(stream, buffer, 6);
            stream.Seek(0, SeekOrigin.Begin);

            // inactive flag set?
            return bytes_read == 6 && buffer[5] == (byte)'I';
        }

        /// <summary>
        /// Reads the fixed part of the header and skips the variable part by its stored size,
        /// leaving the reader at the first record. isOpen is true only for 'O', and
        /// sessionCloseTime is non-zero only for 'C'. Unlike ReadHeaderInternal, it does not check
        /// the magic number or the version. A truncated header returns false with fileIndex set to
        /// -1.
        /// </summary>
        private static bool SkipHeader(BinaryReader reader, out bool isOpen, out long sessionCloseTime, out int fileIndex)
        {
            // caution: returns false on file which can't be used for sorting

            try
            {
                // file format version
                var version = new byte[6];
                ReadBuffer(reader, version, 6);
                var flags = version[5];
                isOpen = (flags == (byte)'O');

                // read session closing timestamp
                var closing_time = reader.ReadInt64();
                sessionCloseTime = (flags == (byte)'C') ? closing_time : 0;

                // read log file index
                fileIndex = (int)reader.ReadUInt32();

                // read header size and skip header
                var header_size = (int)reader.ReadUInt32();
                var buffer = new byte[header_size];
                ReadBuffer(reader, buffer, header_size);

                return true;
            }
            catch (EndOfStreamException)
            {
                isOpen = false;
                sessionCloseTime = 0;
                fileIndex = -1;
                return false;
            }
        }

        /// <summary>
        /// Returns null when four or fewer bytes remain, on a close or switch marker, on an unknown
        /// marker after logging a warning, and on a truncated record. Any of these ends the
        /// caller's loop over the file.
        /// </summary>
        private static LogMessage ReadNextMessage(BinaryReader fileReader, MessageReader messageReader, TraceWriterAdapter trace)
        {
            try
            {
                // read message if still enough bytes left in file
                if (fileReader.BaseStream.Position + 4 < fileReader.BaseStream.Length)
                {
                    var markerOrLength = fileReader.ReadUInt32();
                    // read message (buffer length)?
                    if (markerOrLength == 0xFFFFFFFEu)
                        return messageReader.ReadMessage(fileReader);
                    // file switch or close marker?
                    if (markerOrLength == 0xFFFFFFFCu || markerOrLength == 0xFFFFFFFDu)
                        return null;
                    // unknown marker => invalid message, assume that partial write
                    trace.Warning("Unexpected marker in log file.");
                }
                else
                    return null;
            }
            catch (EndOfStreamException)
            {
                return null;
            }
            return null;
        }

        #endregion Message reader

        #region Helper functions

        /// <summary>
        /// FileShare.ReadWrite lets the file be opened while another handle still has it open for
        /// writing, so a log that is still being written can be read.
        /// </summary>
        private static FileStream CreateLogFileReadStream(string fullPath)
        {
            return new FileStream(fullPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 4096, FileOptions.SequentialScan);
        }
        #endregion Helper functions

        #region Incremental reader

        /// <summary>
        /// Follows one log file across repeated ReadChanges calls, keeping the stream and its
        /// position open between them. The header is skipped once; after that, each call reads
        /// every complete record appended since the last call and delivers them as one batch. On a
        /// switch marker, a closed or already-read file, or an error, it asks its SessionObserver
        /// to dispose it through OnMessageReaderFileClosed.
        /// </summary>
        internal class IncrementalMessageReader : IDisposable
        {
            internal IncrementalMessageReader(SessionObserver session, string path, int lastLogFileIndex, TraceWriterAdapter trace)
            {
                this.session = session;
                // Stays -1 until a header is read, so OnMessageReaderFileClosed does not raise
                // lastLogFileIndex for a reader that never saw one.
                LogFileIndex = -1;
                this.trace = trace;
                messageReader = new MessageReader(session.Session);
                this.lastLogFileIndex = lastLogFileIndex;
                this.file = CreateLogFileReadStream(path);
            }

            internal int LogFileIndex { get; set; }

            internal void ReadChanges()
            {
                // Decides in the finally block whether this reader is released. It starts true,
                // takes the header's isOpen value on the first call, and is cleared on a switch
                // marker, a stale file index or an error.
                var continueReading = true;
                try
                {
                    // skip header and ...
                    if (!headerSkipped)
                    {
                        // read header
                        int fileIndex;
                        long closeTime;
                        using (var reader = new BinaryReader(file, Encoding.UTF8, true))
                        {
                            // The isOpen out value lands in continueReading, so a file whose
                            // header is not marked open is released after this first pass has read
                            // its records.
                            headerSkipped = SkipHeader(reader, out continueReading, out closeTime, out fileIndex);
                        }
                        if (!headerSkipped)
                        {
                            // no header => retry
                            continueReading = true;
                            // Rewinds so the next call rereads the header from the start once it
                            // is complete. continueReading is forced back to true just above so
                            // the reader is kept.
                            file.Seek(0, SeekOrigin.Begin);
                            return;
                        }
                        else if (fileIndex < 0)
                        {
                            // invalid log file index => stop
                            trace.Error("Invalid log file index read.");
                            OnMessagesLost();
                            continueReading = false;
                            return;
                        }
                        // save log file index for next observation, must not read this file again
                        LogFileIndex = fileIndex;
                        // Skips a file already read for this session: with lastLogFileIndex 3, a
                        // header index of 3 stops here, and only index 4 or higher is read.
                        if (lastLogFileIndex >= fileIndex)
                        {
                            continueReading = false;
                            return;
                        }

                        // update close time (might not be possible to read in SessionHandler::Open, because file might be empty at first)
                        if (closeTime != 0)
                            session.Session.UtcCloseTime = DateTime.FromBinary(closeTime);
                    }

                    // read messages until marker
                    LogMessage msg;
                    uint marker;
                    // Loops while records are messages. The loop ends on 0, when the next record
                    // is incomplete and the stream has been left at its start, or on the first
                    // marker that is not a message.
                    do
                    {
                        marker = messageReader.ReadMessage(file, out msg);
                        if (marker == 0) // no more complete messages
                            return;
                        if (marker == 0xFFFFFFFEu) // new message
                            messages.Add(msg);
                    } while (marker == 0xFFFFFFFEu);

                    // handle session closed marker
                    if (marker == 0xFFFFFFFDu)
                    {
                        // Pending messages are delivered before the close time is read and the
                        // session is reported closed, so a listener gets the last messages before
                        // the close.
                        OnMessagesRead();
                        TryReadSessionCloseTime();
                        session.OnMessageReaderSessionClosed();
                    }
                    // handle code marker for file switch
                    else if (marker == 0xFFFFFFFCu)
                    {
                        continueReading = false;
                    }
                    // handle invalid marker
                    else
                    {
                        trace.Error("Invalid message marker read.");
                        OnMessagesLost();
                        continueReading = false;
                    }
                }
                catch (IOException ex)
                {
                    // Only IOException is handled here; any other exception passes through to
                    // SessionObserver.ReadChanges.
                    trace.Exception("Error reading log file.", ex);
                    OnMessagesLost();
                    continueReading = false;
                }
                finally
                {
                    // Runs on every exit, including the early returns, so messages collected
                    // before a partial record or an error are still delivered.
                    OnMessagesRead();
                    if (!continueReading) session.OnMessageReaderFileClosed(this);
                }
            }

            /// <summary>
            /// Rereads the header up to 10 times with 10 ms pauses, about 100 ms in all. It stops
            /// once the header is not marked open and holds a non-zero close time.
            /// </summary>
            private void TryReadSessionCloseTime()
            {
                const int MaxRetryCount = 10;
                for (var retryCount = 0; retryCount < MaxRetryCount; ++retryCount)
                {
                    // read header again
                    file.Seek(0, SeekOrigin.Begin);
                    using (var reader = new BinaryReader(file, Encoding.UTF8, true))
                    {
                        bool isOpen;
                        int fileIndex;
                        long timestamp;
                        if (Serializer.SkipHeader(reader, out isOpen, out timestamp, out fileIndex) && !isOpen)
                        {
                            // found close time
                            if (timestamp != 0)
                            {
                                session.Session.UtcCloseTime = DateTime.FromBinary(timestamp);
                                return;
                            }
                        }
                    }

                    // wait a little bit and read again
                    Thread.Sleep(10);
                }

                // close time could not be read, yet => rely on that the next read of the new file as a fallback
                trace.Error("Cannot read session close time.");
            }

            /// <summary>
            /// Swaps in a new list before handing over the old one, so the receiver keeps that
            /// batch while this reader collects the next. An empty batch is not sent.
            /// </summary>
            private void OnMessagesRead()
            {
                if (messages.Count > 0)
                {
                    var tmp = messages;
                    messages = new List<ILogMessage>();
                    session.OnMessageReaderMessagesRead(tmp);
                }
            }

            private void OnMessagesLost()
            {
                session.OnMessageReaderMessagesLost();
            }

            #region IDisposable

            public void Dispose()
            {
                messageReader.Dispose();
                file.Dispose();
            }

            #endregion
            private readonly SessionObserver session;
            private readonly MessageReader messageReader;
            private readonly FileStream file;
            /// <summary>
            /// Highest file index already read for this session when the reader was created; files
            /// with an index up to this value are skipped.
            /// </summary>
            private readonly int lastLogFileIndex;
            private readonly TraceWriterAdapter trace;
            /// <summary>
            /// Set once the header is skipped successfully; later calls continue from the stream's
            /// current position.
            /// </summary>
            private bool headerSkipped;
            private List<ILogMessage> messages = new List<ILogMessage>();
        } // IncrementalMessageReader

        #endregion Incremental reader

        #endregion Reading
    }
}
