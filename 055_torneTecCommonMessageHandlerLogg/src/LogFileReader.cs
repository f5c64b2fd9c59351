/*
 * Reads log sessions from chosen or default log files and delivers all their messages as one
 * stream ordered by UTC time stamp. The constructor takes files from explicit names, from
 * directories, or from the default directories. CreateSessionHandlers then filters these into
 * SessionReaders sorted by session start time. ReadMessages hands out enumerators that call back
 * into MoveNextMessage, which merges the readers through a time-sorted buffer. All enumeration
 * state lives in this reader, so only one enumerator may be active at a time.
 */
namespace torneTec.Common.MessageHandler.Logging
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;

    internal class LogFileReader : LogFileHandler, IDisposable, ILogFileReader
    {
        #region Constants and Fields

        /// <summary>
        /// Width of the read window. Each refill reads every reader up to the earliest pending time
        /// plus 500 ms, so messages from different sessions that lie close in time are merged in
        /// order.
        /// </summary>
        private static readonly TimeSpan MessageLatency = new(0, 0, 0, 0, 500);
        private readonly List<SessionReader> sessionReaders = new();
        /// <summary>
        /// Messages already read but not yet delivered, kept in ascending UtcTimeStamp order.
        /// </summary>
        private readonly LinkedList<LogMessage> messages = new();
        private DateTime messageTimeAfter;
        private LogMessageEnumerator activeEnumerator;
        private LogMessage currentMessage;
        /// <summary>
        /// Null until the first MoveNextMessage after a reset or end; readers that reach their end
        /// are removed from it during enumeration.
        /// </summary>
        private List<SessionReader> enumeratingSessionReaders;
        private int nextSessionId;
        /// <summary>
        /// True while messages before messageTimeAfter are being discarded.
        /// </summary>
        private bool skipEarlyMessages;

        #endregion Constants and Fields

        #region Constructor

        internal LogFileReader(LogFileReaderSettingsTransfer settings)
        {
            List<string> logFiles = null;
            if (settings != null)
            {
                // The message time filter applies only when it is nonzero and of UTC kind; any
                // other value is ignored without error.
                if (settings.MessageTimeAfter.Ticks != 0)
                {
                    if (settings.MessageTimeAfter.Kind == DateTimeKind.Utc)
                    {
                        this.messageTimeAfter = settings.MessageTimeAfter;
                        this.skipEarlyMessages = true;
                    }
                }

                if (settings.LogFileNames != null && settings.LogFileNames.Length > 0)
                {
                    logFiles = [];
                    foreach (string logFileName in settings.LogFileNames)
                    {
                        // Each listed name must be non-empty, must exist, and must map to a main
                        // path that also exists; otherwise an ArgumentException is thrown.
                        if (string.IsNullOrEmpty(logFileName))
                        {
                            throw new ArgumentException(Resource.LogFileNameIsVoidError);
                        }

                        if (!File.Exists(logFileName))
                        {
                            throw new ArgumentException(string.Format(Resource.LogFileNotFoundError, logFileName));
                        }

                        string mainPath = LogFileHandler.ToMainPath(logFileName);
                        if (string.IsNullOrEmpty(mainPath))
                        {
                            throw new ArgumentException(string.Format(Resource.InvalidLogFileNameError, logFileName));
                        }

                        if (!File.Exists(mainPath))
                        {
                            throw new ArgumentException(string.Format(Resource.LogFileNotFoundError, mainPath));
                        }

                        // Deduplication uses the case-insensitive main path, so two names whose
                        // main paths differ only in case yield one entry.
                        string mainPathLower = mainPath.ToLowerInvariant();
                        if (logFiles.All(path => path.ToLowerInvariant() != mainPathLower))
                        {
                            logFiles.Add(mainPath);
                        }
                    }

                    // Dropping the settings means Products, StartTimeAfter and MaximalSessionCount
                    // do not apply to explicit file names. The message time filter captured above
                    // still applies.
                    settings = null;
                }
                else if (settings.DirectoryNames != null && settings.DirectoryNames.Count > 0)
                {
                    // Every directory is checked before any file is listed, so one missing
                    // directory fails the whole construction.
                    foreach (string directory in settings.DirectoryNames)
                    {
                        if (!Directory.Exists(directory))
                        {
                            throw new ArgumentException(string.Format(Resource.FolderNotFoundError, directory));
                        }
                    }

                    logFiles = this.GetLogFileNames(settings.DirectoryNames);
                }
            }

            if (logFiles is null)
            {
                // only take default measurement directories, when no settings were given
                List<string> logFileDirs = this.GetDefaultLogFileDirs(false);
                logFiles = this.GetLogFileNames(logFileDirs);
            }

            // When the default directories were used because no file names or directories were
            // given, the settings still supply the filters.
            this.CreateSessionHandlers(logFiles, settings);
        }

        private static bool SessionStartedAfter(LogSession session, DateTime startTime)
        {
            // Zero ticks means no filter; otherwise the comparison is inclusive, so a session
            // starting exactly at startTime is kept.
            return startTime.Ticks == 0 || session.UtcStartTime >= startTime;
        }

        /// <summary>
        /// Takes the given files with no filters and no message time filter.
        /// </summary>
        internal LogFileReader(IReadOnlyList<string> logFiles)
        {
            if (logFiles is null)
            {
                throw new ArgumentNullException(nameof(logFiles));
            }

            this.CreateSessionHandlers(logFiles, null);
        }

        private void CreateSessionHandlers(IReadOnlyList<string> logFiles, LogFileReaderSettingsTransfer settings)
        {
            HashSet<string> products = null;
            // A product filter exists only for a non-empty Products list.
            if (settings != null && settings.Products != null && settings.Products.Count > 0)
            {
                products = new HashSet<string>(settings.Products);
            }

            DateTime startTimeAfter = default;
            if (settings != null)
            {
                // Uses the same rule as the message time: applied only when nonzero and of UTC
                // kind.
                if (settings.StartTimeAfter.Ticks != 0)
                {
                    if (settings.StartTimeAfter.Kind == DateTimeKind.Utc)
                    {
                        startTimeAfter = settings.StartTimeAfter;
                    }
                }
            }

            int maximalSessionCount = 0;
            Dictionary<string, List<SessionReader>> sessionReadersByProduct = null;
            // Per-product grouping is used only when the count is positive; with 0, every accepted
            // session is kept.
            if (settings != null && settings.MaximalSessionCount > 0)
            {
                maximalSessionCount = settings.MaximalSessionCount;
                sessionReadersByProduct = [];
            }

            foreach (string logFile in logFiles)
            {
                if (products != null)
                {
                    // The product is taken from the file name and checked before the file is
                    // opened.
                    if (!this.ProductNameMatches(logFile, products))
                    {
                        continue;
                    }
                }

                SessionReader tmpReader = null;
                try
                {
                    this.nextSessionId++;
                    // Every attempted file consumes an id, including rejected ones, so ids start
                    // at 1 but may have gaps among the kept readers.
                    tmpReader = new SessionReader(this.nextSessionId, logFile, this.Trace);
                    // A reader is kept only if its header reads and its session passes the
                    // start-time filter.
                    if (tmpReader.ReadHeader() && SessionStartedAfter(tmpReader.Session, startTimeAfter))
                    {
                        if (sessionReadersByProduct != null)
                        {
                            string prn = tmpReader.Session.ProductName;
                            if (!sessionReadersByProduct.TryGetValue(prn, out List<SessionReader> list))
                            {
                                list = [];
                                sessionReadersByProduct[prn] = list;
                            }

                            list.Add(tmpReader);
                        }
                        else
                        {
                            this.sessionReaders.Add(tmpReader);
                        }

                        // Ownership is handed on. The finally block disposes readers rejected
                        // here, and the reader under construction when an exception leaves this
                        // method.
                        tmpReader = null;
                    }
                }
                finally
                {
                    tmpReader?.Dispose();
                }
            }

            if (sessionReadersByProduct != null)
            {
                foreach (List<SessionReader> list in sessionReadersByProduct.Values)
                {
                    // Sorted oldest first, so the readers skipped below are the oldest of each
                    // product.
                    list.Sort((r1, r2) => r1.Session.UtcStartTime.CompareTo(r2.Session.UtcStartTime));
                    // With count 3 and 5 sessions, skip is 2, so the two oldest are left out;
                    // those skipped readers are disposed here.
                    int skip = list.Count - maximalSessionCount;
                    if (skip < 0)
                    {
                        skip = 0;
                    }

                    for (int i = 0; i < skip; i++)
                    {
                        list[i].Dispose();
                    }

                    for (int i = skip; i < list.Count; i++)
                    {
                        this.sessionReaders.Add(list[i]);
                    }
                }
            }

            // MoveNextMessage relies on this order by start time when it stops scanning at the
            // first reader whose session starts after the current time.
            this.sessionReaders.Sort((r1, r2) => r1.Session.UtcStartTime.CompareTo(r2.Session.UtcStartTime));
        }

        private bool ProductNameMatches(string fileName, HashSet<string> products)
        {
            bool result = false;
            try
            {
                string stem = new FileInfo(fileName).Name; // file name without directory path
                if (stem.Length >= 8)
                {
                    // The search runs backward from index Length-8, so the dot used must have at
                    // least 7 characters after it. For "abc.defghij" (11 characters) the search
                    // starts at index 3, finds the dot there, and the stem is "abc". With no such
                    // dot, or a dot at index 0, the result is false.
                    int index = stem.LastIndexOf('.', stem.Length - 8);
                    if (index > 0)
                    {
                        stem = stem.Substring(0, index); // remove file extension
                        result = products.Contains(stem);
                    }
                }
            }
            catch(Exception ex)
            {
                // Path errors are traced, and the file counts as not matching.
                this.Trace.ExceptionIgnored(ex);
            }

            return result;
        }

        #endregion Constructor

        #region Implementation of ILogFileReader

        /// <summary>
        /// Builds a new list on each access, in start-time order.
        /// </summary>
        public IReadOnlyList<ILogSession> Sessions => this.sessionReaders.Select(sr => sr.Session).ToList();

        /// <summary>
        /// Each call returns a new enumerable, but every enumerator it produces shares this
        /// reader's state.
        /// </summary>
        public IEnumerable<ILogMessage> ReadMessages() => new MessageEnumerable(this);

        private class MessageEnumerable : IEnumerable<ILogMessage>
        {
            private readonly LogFileReader logFileReader;

            internal MessageEnumerable(LogFileReader reader)
            {
                this.logFileReader = reader;
            }

            public IEnumerator<ILogMessage> GetEnumerator()
            {
                return new LogMessageEnumerator(this.logFileReader);
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator();
            }
        }

        public void ExportXml(string fileName)
        {
            LogFileExchange.ExportXml(fileName, this.Sessions, this.ReadMessages(), this.Trace);
        }

        public void ExportXml(Stream output)
        {
            LogFileExchange.ExportXml(output, this.Sessions, this.ReadMessages(), this.Trace);
        }

        public void ExportV3Log(string fileName)
        {
            LogFileExchange.ExportV3Log(fileName, this.ReadMessages(), this.Trace);
        }

        public void ExportV3Log(Stream output)
        {
            LogFileExchange.ExportV3Log(output, this.ReadMessages(), this.Trace);
        }

        #endregion Implementation of ILogFileReader

        #region Enumerator access

        /// <summary>
        /// Rewinds every reader, drops the buffer and current message, and re-arms the message time
        /// filter.
        /// </summary>
        internal void ResetMessageEnumerator(LogMessageEnumerator enumerator)
        {
            this.EnsureValidEnumerator(enumerator);
            foreach (SessionReader sr in this.sessionReaders)
            {
                sr.Reset();
            }

            this.enumeratingSessionReaders = null;
            this.currentMessage = null;
            this.skipEarlyMessages = this.messageTimeAfter.Ticks != 0;
            this.messages.Clear();
        }

        internal bool MoveNextMessage(LogMessageEnumerator enumerator)
        {
            this.EnsureValidEnumerator(enumerator);
            // Starts lazily. The first move after a reset or an end copies the reader list and
            // starts message reading on each copy.
            if (this.enumeratingSessionReaders is null)
            {
                this.enumeratingSessionReaders = new List<SessionReader>(this.sessionReaders);
                foreach (SessionReader sr in this.enumeratingSessionReaders)
                {
                    sr.StartMessageReading();
                }
            }

            do
            {
                DateTime minTime = default;

                // messages contains (read) messages sorted by TimeStamp
                if (this.messages.Count == 0)
                {
                    // all messages in the queue were read already --> read the next ones
                    bool logFileIsRunning = false;
                    bool anyMessageRead = false;

                    // get the time of the next message
                    DateTime nextTime = default;
                    // Finds the earliest pending time among the readers. Once a time is known, a
                    // reader whose session starts after it ends the scan, since readers are
                    // ordered by start time and later-starting sessions are treated as holding no
                    // earlier message. A failed peek only marks that end checks are needed.
                    foreach (SessionReader currentSessionReader in this.enumeratingSessionReaders)
                    {
                        if (currentSessionReader.TryPeekNextMessageTimeStamp(ref nextTime))
                        {
                            if (anyMessageRead)
                            {
                                if (nextTime < minTime)
                                {
                                    minTime = nextTime;
                                }
                                else if (minTime < currentSessionReader.Session.UtcStartTime)
                                {
                                    // messages from another session -> stop reading (the other messages already are read).
                                    break;
                                }
                            }
                            else
                            {
                                anyMessageRead = true;
                                minTime = nextTime;
                            }
                        }
                        else
                        {
                            logFileIsRunning = true;
                        }
                    }

                    if (!anyMessageRead)
                    {
                        // reached the end of the last session
                        this.currentMessage = null;
                        // Clearing the list and the flag ends this pass; the next MoveNextMessage
                        // would start reading anew.
                        this.enumeratingSessionReaders = null;
                        this.skipEarlyMessages = false;
                        return false;
                    }

                    // Only readers that are AtEnd are removed, so a reader whose peek failed but
                    // is not at its end stays for later passes.
                    if (logFileIsRunning)
                    {
                        // remove the readers which reached their end
                        this.enumeratingSessionReaders.RemoveAll(r => r.AtEnd);
                    }
                }
                else
                {
                    // not all messages in the queue were read --> get rest from the queue
                    // get the time of the first message in the queue
                    minTime = this.messages.First.Value.UtcTimeStamp;
                }

                // read the messages of the following time span
                DateTime readLimit = minTime + MessageLatency;
                // Example: next times of 1000 ms in one session and 1300 ms in another give a
                // minTime of 1000 and a limit of 1500. Messages of both sessions up to 1500 then
                // enter the buffer in order, and the 1000 ms message is returned first. A reader
                // whose session starts after the limit ends the loop, as do all later readers.
                foreach (SessionReader currentSessionReader in this.enumeratingSessionReaders)
                {
                    if (currentSessionReader.HasMessagesUntil(readLimit))
                    {
                        foreach (LogMessage newMessage in currentSessionReader.ReadUntil(readLimit))
                        {
                            // enqueue sorted by TimeStamp
                            this.EnqueueMessage(newMessage);
                        }
                    }
                    else if (readLimit < currentSessionReader.Session.UtcStartTime)
                    {
                        break;
                    }
                }

                // The first buffered message becomes current; the rest stay, and the next call
                // reads onward from the time of the new first entry.
                this.currentMessage = this.messages.First.Value;
                this.messages.RemoveFirst();
                // Messages before messageTimeAfter are discarded. The first message at or after it
                // clears the flag and leaves the loop, and no later message is filtered.
                if (this.skipEarlyMessages && this.currentMessage.UtcTimeStamp >= this.messageTimeAfter)
                {
                    this.skipEarlyMessages = false;
                }
            } while (this.skipEarlyMessages);

            return true;
        }

        /// <summary>
        /// Scans from the tail and inserts after the last message with an equal or earlier stamp,
        /// so equal stamps keep arrival order and in-order input costs one step. With stamps 1, 3,
        /// 3, a new 3 goes after the second 3, a 2 after the 1, and a 0 at the front.
        /// </summary>
        private void EnqueueMessage(LogMessage newMessage)
        {
            for (LinkedListNode<LogMessage> node = this.messages.Last; node != null; node = node.Previous)
            {
                if (newMessage.UtcTimeStamp >= node.Value.UtcTimeStamp)
                {
                    this.messages.AddAfter(node, newMessage);
                    return;
                }
            }

            this.messages.AddFirst(newMessage);
        }

        internal ILogMessage GetCurrentMessage(LogMessageEnumerator enumerator)
        {
            this.EnsureValidEnumerator(enumerator);
            // No current message exists before the first move or after the end.
            if (this.currentMessage is null)
            {
                throw new InvalidOperationException("No more messages.");
            }

            return this.currentMessage;
        }

        /// <summary>
        /// The first enumerator to call claims the reader; any other enumerator throws until the
        /// claim is released through DetachEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void EnsureValidEnumerator(LogMessageEnumerator enumerator)
        {
            if (this.activeEnumerator is null)
            {
                this.activeEnumerator = enumerator;
            }
            else if (this.activeEnumerator != enumerator)
            {
                throw new InvalidOperationException("Messages are already enumerated by another enumerator.");
            }
        }

        internal void DetachEnumerator(LogMessageEnumerator enumerator)
        {
            // Only the claiming enumerator rewinds and releases the reader; calls from any other
            // enumerator are ignored.
            if (this.activeEnumerator == enumerator)
            {
                this.ResetMessageEnumerator(enumerator);
                this.activeEnumerator = null;
            }
        }

        #endregion Enumerator access

        #region Implementation of IDisposable

        /// <summary>
        /// Readers are cleared before the active enumerator is disposed, so the reset its detach
        /// triggers loops over an empty list instead of touching disposed readers.
        /// </summary>
        public void Dispose()
        {
            foreach (SessionReader r in this.sessionReaders)
            {
                r.Dispose();
            }

            this.sessionReaders.Clear();
            if (this.activeEnumerator != null)
            {
                // detach enumerator
                this.activeEnumerator.Dispose();
                this.activeEnumerator = null;
            }
        }

        #endregion Implementation of IDisposable
    }
}
