/*
 * Tracks one log session identified by its id and main file path. SessionObserver follows a
 * session that may still be written: it reads the header once, then routes each ReadChanges call
 * to one of two IncrementalMessageReaders chosen by the '1' or '2' six characters from the end of
 * the path. It forwards batches, losses and the close to its LogFileObserver only while
 * ReportEvents is set. SessionReader reads a finished session through Serializer.ReadMessages and
 * keeps one message of lookahead. Both mark the session invalid and log, instead of throwing, when
 * reading fails.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using torneTec.Common.MessageHandler.Logging.Diagnostics;

namespace torneTec.Common.MessageHandler.Logging
{

    internal abstract class SessionHandler
    {
        internal SessionHandler(int sessionId, string mainPath, TraceWriterAdapter tracer)
        {
            session = new LogSession(sessionId);
            trace = tracer;
            this.mainPath = mainPath;
        }

        internal LogSession Session { get { return session; }}
        protected TraceWriterAdapter Trace { get { return trace; } }
        internal string MainPath { get { return mainPath; } }

        private readonly LogSession session;
        private readonly string mainPath;
        private readonly TraceWriterAdapter trace;
    }

    internal class SessionObserver : SessionHandler, IDisposable
    {
        internal SessionObserver(LogFileObserver observer, int sessionId, string mainPath, TraceWriterAdapter tracer, bool reportEvents)
            : base(sessionId, mainPath, tracer)
        {
            logFileObserver = observer;
            FirstLogFileIndex = -1;
            IsClosed = false;
            isObserved = true;
            ReportEvents = reportEvents;
        }

        /// <summary>
        /// A session is no longer observed after StopObserving, after its close marker, or once any
        /// read marks it invalid; ReadChanges then returns at once.
        /// </summary>
        internal bool IsObserved { get { return isObserved && !IsClosed && Session.IsValid; }}
        private bool IsClosed { get; set; }
        private bool IsFirstHeaderRead { get; set; }
        /// <summary>
        /// While this is false, batches and losses that are read are dropped, not buffered. The
        /// first-header event is not raised either, even after a later StartReportEvents.
        /// </summary>
        private bool ReportEvents { get; set; }

        internal void StartReportEvents()
        {
            ReportEvents = true;
        }

        internal void StopObserving()
        {
            isObserved = false;
            ReportEvents = false;
        }

        internal int FirstLogFileIndex { get; set; }

        /// <summary>
        /// Raises OnNewSessionHeaderRead at most once, on the first successful read. Any exception
        /// marks the session invalid, is logged, and makes the method return false.
        /// </summary>
        internal bool ReadHeader(string fullPath)
        {
            bool result;
            try
            {
                result = Serializer.ReadHeader(Session, fullPath, Trace);
                if (result && !IsFirstHeaderRead)
                {
                    IsFirstHeaderRead = true;
                    if (ReportEvents)
                        logFileObserver.OnNewSessionHeaderRead(Session);
                }
            }
            catch (Exception ex)
            {
                result = false;
                Session.IsValid = false;
                Trace.ExceptionIgnored(ex);
            }
            return result;
        }

        internal void ReadChanges(string fullPath)
        {
            if (!IsObserved)
                return;
            // Until a header has been read successfully, every call retries the header and reads
            // no messages.
            if (!IsFirstHeaderRead && !ReadHeader(fullPath))
                return;

            try
            {
                // check log file name to avoid two message readers at the same time.
                // i.e. one reading the message as the file is flipped for the other
                var fileIndexChar = fullPath[fullPath.Length - 6];
                switch (fileIndexChar)
                {
                    case '1':
                        if (messageReader1 == null)
                            messageReader1 = new Serializer.IncrementalMessageReader(this, fullPath, lastLogFileIndex, Trace);
                        messageReader1.ReadChanges();
                        break;
                    case '2':
                        if (messageReader2 == null)
                            messageReader2 = new Serializer.IncrementalMessageReader(this, fullPath, lastLogFileIndex, Trace);
                        messageReader2.ReadChanges();
                        break;
                    default:
                        Trace.Warning("Unexpected log file name.");
                        Session.IsValid = false;
                        break;
                }
            }
            catch (Exception exception)
            {
                // Any failure, including one thrown from a reader, invalidates the session and
                // releases both readers.
                Trace.ExceptionIgnored(exception);
                Session.IsValid = false;
                CloseMessageReaders();
            }
        }

        /// <summary>
        /// Raises lastLogFileIndex to the closed reader's file index so a later reader skips that
        /// file, then disposes the reader if it is one of the two held. A null reader is ignored.
        /// </summary>
        internal void OnMessageReaderFileClosed(Serializer.IncrementalMessageReader reader)
        {
            // log file closed because of normal session end or file switch => continue to read from next file if needed
            if (reader != null)
            {
                if (reader.LogFileIndex > lastLogFileIndex)
                    lastLogFileIndex = reader.LogFileIndex;
                // next file must contain (!) messages for the session which reader has been observing
                if (ReferenceEquals(reader, messageReader1))
                {
                    messageReader1.Dispose();
                    messageReader1 = null;
                }
                else if (ReferenceEquals(reader, messageReader2))
                {
                    messageReader2.Dispose();
                    messageReader2 = null;
                }
            }
        }

        private void CloseMessageReaders()
        {
            // Marks the session not open before both readers are released; their file indices are
            // recorded on the way.
            Session.IsOpen = false;
            OnMessageReaderFileClosed(messageReader1);
            OnMessageReaderFileClosed(messageReader2);
        }

        internal void OnMessageReaderMessagesRead(IReadOnlyList<ILogMessage> messages)
        {
            // messages written only after session start is reported
            if (ReportEvents) logFileObserver.OnMessagesWrittenObserved(messages);
        }

        internal void OnMessageReaderMessagesLost()
        {
            // messages lost only after session start is reported
            if (ReportEvents) logFileObserver.OnMessagesLostObserved(Session);
        }

        internal void OnMessageReaderSessionClosed()
        {
            // session only closed only when reported as open before
            IsClosed = true;
            CloseMessageReaders();
            if (ReportEvents) logFileObserver.OnSessionClosedObserved(Session);
        }

        #region IDisposable

        public void Dispose()
        {
            // release all handles
            CloseMessageReaders();
        }

        #endregion

        #region Fields
        private readonly LogFileObserver logFileObserver;
        private Serializer.IncrementalMessageReader messageReader1; // 1st file
        private Serializer.IncrementalMessageReader messageReader2; // 2nd file, might have same session ID
        private bool isObserved;
        /// <summary>
        /// Highest file index read to completion so far. The value -1 means none, so any file index
        /// of 0 or more is read.
        /// </summary>
        private int lastLogFileIndex = -1;
        #endregion Fields
    }

    internal class SessionReader : SessionHandler, IDisposable
    {
        internal SessionReader(int sessionId, string mainPath, TraceWriterAdapter tracer)
            : base(sessionId, mainPath, tracer)
        {

        }

        internal bool ReadHeader()
        {
            bool result;
            try
            {
                result = Serializer.ReadHeader(Session, MainPath, Trace);
            }
            catch (Exception ex)
            {
                result = false;
                Session.IsValid = false;
                Trace.ExceptionIgnored(ex);
            }
            return result;
        }

        /// <summary>
        /// Disposing the enumerator runs the iterator's finally and using blocks, which closes any
        /// open log file.
        /// </summary>
        internal void Reset()
        {
            if (messageReader != null)
            {
                messageReader.Dispose(); 
                messageReader = null;
            }
            currentMessage = null;
        }

        /// <summary>
        /// Exposes the lookahead message's UTC timestamp without consuming it. Returns false,
        /// leaving timeStamp unchanged, before StartMessageReading or once the reader is at its
        /// end.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal bool TryPeekNextMessageTimeStamp(ref DateTime timeStamp)
        {
            if (currentMessage != null)
            {
                timeStamp = currentMessage.UtcTimeStamp;
                return true;
            }
            return false;
        }

        internal bool AtEnd { [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return currentMessage == null; }}

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal bool HasMessagesUntil(DateTime untilTime)
        {
            return currentMessage != null && currentMessage.UtcTimeStamp <= untilTime;
        }

        /// <summary>
        /// Yields messages whose UTC timestamp is at most untilTime and stops at the first later
        /// one, which stays current for the next call. A message is only replaced once the caller
        /// asks for the element after it, so stopping the enumeration right after a message leaves
        /// that message current to be returned again. A read error ends the sequence, resets the
        /// reader and marks the session invalid.
        /// </summary>
        internal IEnumerable<LogMessage> ReadUntil(DateTime untilTime)
        {
            // yield all messages up to time
            if (messageReader != null)
            {
                while (currentMessage != null)
                {
                    // up to time check
                    if (currentMessage.UtcTimeStamp > untilTime)
                        yield break;

                    // yield and move to next
                    yield return currentMessage;
                    try
                    {
                        currentMessage = messageReader.MoveNext() ? messageReader.Current : null;
                    }
                    catch (Exception ex)
                    {
                        Session.IsValid = false;
                        Reset();
                        Trace.ExceptionIgnored(ex);
                        yield break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the enumerator and primes the lookahead. The files are opened in the first
        /// MoveNext, so failures surface here and mark the session invalid. Does nothing when
        /// reading has already started or the session is invalid.
        /// </summary>
        internal void StartMessageReading()
        {
            if ((messageReader == null) && Session.IsValid)
            {
                try
                {
                    messageReader = Serializer.ReadMessages(Session, MainPath, Trace).GetEnumerator();
                    currentMessage = messageReader.MoveNext() ? messageReader.Current : null;
                }
                catch (Exception ex)
                {
                    Session.IsValid = false;
                    Reset();
                    Trace.ExceptionIgnored(ex);
                }
            }
        }

        #region IDisposable

        public void Dispose()
        {
            Reset();
        }

        #endregion

        #region Fields
        private IEnumerator<LogMessage> messageReader;
        private LogMessage currentMessage;
        #endregion Fields
    }
}
