/*
 * Watches the default log directories for changed log files and turns the changes into session and
 * message events. The constructor loads sessions already on disk, creates one file watcher per
 * directory and starts a background thread. Watcher callbacks only queue changed paths, and that
 * thread hands each path to the matching SessionObserver, creating one when a main log file
 * appears. SessionObservers call back through the internal On...Observed methods, which queue
 * event actions. These actions run on the captured synchronization context or on whichever thread
 * calls WaitForEvent. The session dictionary is shared between threads and guarded by
 * lockObserver.
 */
namespace torneTec.Common.MessageHandler.Logging
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading;

    internal class LogFileObserver : LogFileHandler, ILogFileObserver, IDisposable
    {
        #region Fields

        /// <summary>
        /// Captured only when isActive is true. When set, events are posted to it; otherwise they
        /// wait in logFileEvents until WaitForEvent drains them.
        /// </summary>
        private readonly SynchronizationContext activeContext;
        /// <summary>
        /// Pending event actions, filled from the observer thread and drained by
        /// ExecuteLogFileEvents.
        /// </summary>
        private readonly ConcurrentQueue<Action> logFileEvents = new();
        /// <summary>
        /// Set once per queued event when no context exists; WaitForEvent blocks on it.
        /// </summary>
        private readonly AutoResetEvent logFileEventOccured = new(false);
        /// <summary>
        /// Keyed by the lower-case main log file path, so paths that differ only in case share one
        /// entry. Read and written only under lockObserver.
        /// </summary>
        private readonly Dictionary<string, SessionObserver> sessionObservers = new();
        private readonly object lockObserver = new();
        private readonly List<FileSystemWatcher> watchers = new();
        /// <summary>
        /// Paths reported by the watchers, possibly repeated; RunObservation collects them into a
        /// set so each path is handled once per pass.
        /// </summary>
        private readonly ConcurrentBag<string> changedFiles = new();
        /// <summary>
        /// Wakes the observer thread when a path arrives or when Dispose asks it to stop.
        /// </summary>
        private readonly AutoResetEvent logFileChanged = new(false);
        private readonly Thread observerThread;
        /// <summary>
        /// Incremented before each use, so the first session id is 1.
        /// </summary>
        private int nextSessionId;
        /// <summary>
        /// Volatile so the observer thread sees the stop request that Dispose sets from another
        /// thread.
        /// </summary>
        private volatile bool stopLogging;

        #endregion Fields

        #region Constructor

        internal LogFileObserver(bool isActive)
        {
            // Without a current synchronization context the observer only traces an error and
            // falls back to the queued WaitForEvent mode.
            this.activeContext = isActive ? SynchronizationContext.Current : null;
            if (isActive && this.activeContext is null)
            {
                this.Trace.Error("No synchronization context exists.");
            }

            // Sessions already on disk are loaded before watching begins, and the observer thread
            // is started last, once the dictionary and watchers exist.
            List<string> logFileDirs = this.GetDefaultLogFileDirs(true);
            this.GetOpenLogSessions(logFileDirs);
            this.CreateFileWatchers(logFileDirs);

            // A background thread, so it does not keep the process alive on its own.
            this.observerThread = new Thread(this.RunObservation)
            {
                IsBackground = true,
                Name = "DSLogFileObserver"
            };

            this.observerThread.Start();
        }

        private void GetOpenLogSessions(List<string> logFileDirs)
        {
            foreach (string logFile in this.GetLogFileNames(logFileDirs))
            {
                SessionObserver so = null;
                try
                {
                    // The observer is created with reporting off. It is kept only if its header
                    // reads; its active file is then read to catch up, and event reporting is
                    // switched on afterwards.
                    so = this.CreateSessionObserver(logFile, false);
                    if (so.ReadHeader(logFile))
                    {
                        so.ReadChanges(so.Session.ActiveFilePath);
                        so.StartReportEvents();
                        string key = logFile.ToLowerInvariant();
                        this.sessionObservers[key] = so;
                        // Ownership moves to the dictionary, and clearing the local keeps the
                        // finally block from disposing it. Observers whose header fails, or that
                        // throw, are disposed and skipped.
                        so = null;
                    }
                }
                catch (Exception ex)
                {
                    this.Trace.ExceptionIgnored(ex);
                }
                finally
                {
                    so?.Dispose();
                }
            }
        }

        private SessionObserver CreateSessionObserver(string logFile, bool reportEvents)
        {
            this.nextSessionId++;
            return new SessionObserver(this, this.nextSessionId, logFile, this.Trace, reportEvents);
        }

        private void CreateFileWatchers(List<string> logFileDirs)
        {
            FileSystemWatcher watcher = null;
            foreach (string logDir in logFileDirs)
            {
                try
                {
                    // One watcher per directory: only the *.dsml pattern, last-write changes, the
                    // top level only, and a 64 KiB buffer.
                    watcher = new FileSystemWatcher
                    {
                        Path = logDir,
                        Filter = "*.dsml",
                        NotifyFilter = NotifyFilters.LastWrite,
                        IncludeSubdirectories = false,
                        InternalBufferSize = 65536
                    };

                    watcher.Changed += this.OnFileWatcherEvent;
                    watcher.EnableRaisingEvents = true;
                    this.watchers.Add(watcher);
                    // Cleared once stored, so the catch disposes only a watcher that failed during
                    // setup in this pass. A directory that fails is traced and skipped.
                    watcher = null;
                }
                catch (Exception ex)
                {
                    watcher?.Dispose();
                    this.Trace.ExceptionIgnored(ex);
                }
            }
        }

        private void OnFileWatcherEvent(object sender, FileSystemEventArgs e)
        {
            // Runs on a watcher thread and only records the path and signals; all file reading
            // happens on the observer thread.
            this.changedFiles.Add(e.FullPath);
            this.logFileChanged.Set();
        }

        #endregion Constructor

        #region Interaction

        private void RunObservation()
        {
            HashSet<string> filesToProcess = new();
            while (true)
            {
                // Draining into a set collapses repeats. For example, three Changed events for the
                // same path within one pass cause a single OnLogFileChanged call.
                while (this.changedFiles.TryTake(out string path))
                {
                    filesToProcess.Add(path);
                }

                if (filesToProcess.Count == 0)
                {
                    if (this.stopLogging)
                    {
                        return;
                    }

                    // With nothing pending, the thread sleeps until a new path or Dispose signals,
                    // or for at most 9000 ms, and then checks again.
                    this.logFileChanged.WaitOne(9000);
                }
                else
                {
                    foreach (string fileName in filesToProcess)
                    {
                        // The stop flag is checked between files, so Dispose need not wait for the
                        // rest of a batch.
                        if (this.stopLogging)
                        {
                            return;
                        }

                        this.OnLogFileChanged(fileName);
                    }

                    filesToProcess.Clear();
                }
            }
        }

        private void OnLogFileChanged(string path)
        {
            try
            {
                SessionObserver so;
                // Paths of 7 characters or fewer are ignored.
                if (path.Length <= 7)
                {
                    return;
                }

                string mainPath = LogFileHandler.ToMainPath(path);
                // Paths for which ToMainPath gives null are dropped.
                if (mainPath is null)
                {
                    return;
                }

                string key = mainPath.ToLowerInvariant();
                lock (this.lockObserver)
                {
                    // A new observer is created only when the changed path is the main path
                    // itself, and it reports events from the start. A change to any other file
                    // whose main path has no observer yet is dropped.
                    if (!this.sessionObservers.TryGetValue(key, out so) && path == mainPath)
                    {
                        so = this.CreateSessionObserver(mainPath, true);
                        this.sessionObservers[key] = so;
                    }
                }

                // ReadChanges runs outside the lock, so a long read does not block OpenSessions,
                // StopObserving or Dispose.
                if (so != null)
                {
                    so.ReadChanges(path);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are traced and swallowed, so one failing file does not end the
                // observer thread.
                this.Trace.ExceptionIgnored(ex);
            }
        }

        internal void OnNewSessionHeaderRead(ILogSession session)
        {
            this.EnqueueLogFileEvent(() => this.OnSessionStarted(session));
        }

        internal void OnSessionClosedObserved(ILogSession session)
        {
            this.EnqueueLogFileEvent(() => this.OnSessionClosed(session));
        }

        internal void OnMessagesLostObserved(ILogSession session)
        {
            this.EnqueueLogFileEvent(() => this.OnMessagesLost(session));
        }

        internal void OnMessagesWrittenObserved(IReadOnlyList<ILogMessage> messages)
        {
            this.EnqueueLogFileEvent(() => this.OnMessagesWritten(messages));
        }

        /// <summary>
        /// With a context, each event posts one drain call, and a drain may find the queue already
        /// emptied by an earlier call. Without a context, the AutoResetEvent is set and the action
        /// stays queued until WaitForEvent runs.
        /// </summary>
        private void EnqueueLogFileEvent(Action eventAction)
        {
            this.logFileEvents.Enqueue(eventAction);
            if (this.activeContext != null)
            {
                this.activeContext.Post(this.ExecuteLogFileEvents, null);
            }
            else
            {
                this.logFileEventOccured.Set();
            }
        }

        private void OnSessionStarted(ILogSession session)
        {
            // The handler is copied to a local, so an unsubscribe between the null check and the
            // call cannot cause a call through null.
            Action<ILogSession> eventHandler = this.SessionStarted;
            if (eventHandler != null)
            {
                eventHandler(session);
            }
        }

        private void OnSessionClosed(ILogSession session)
        {
            Action<ILogSession> eventHandler = this.SessionClosed;
            if (eventHandler != null)
            {
                eventHandler(session);
            }
        }

        private void OnMessagesLost(ILogSession session)
        {
            Action<ILogSession> eventHandler = this.MessagesLost;
            if (eventHandler != null)
            {
                eventHandler(session);
            }
        }

        private void OnMessagesWritten(IReadOnlyList<ILogMessage> messages)
        {
            Action<IReadOnlyList<ILogMessage>> eventHandler = this.MessagesWritten;
            if (eventHandler != null)
            {
                eventHandler(messages);
            }
        }

        /// <summary>
        /// Runs every queued action on the calling thread. A handler that throws is traced, and the
        /// remaining actions still run.
        /// </summary>
        private void ExecuteLogFileEvents(object obj)
        {
            while (this.logFileEvents.TryDequeue(out Action eventAction))
            {
                try
                {
                    eventAction();
                }
                catch (Exception ex)
                {
                    this.Trace.ExceptionIgnored(ex);
                }
            }
        }

        /// <summary>
        /// Without a context, blocks for up to timeout milliseconds and returns whether a signal
        /// came; with a context it returns false at once. In both cases queued events run on the
        /// calling thread before it returns. Because the event auto-resets, one signal can stand
        /// for several queued events, and all of them run here.
        /// </summary>
        public bool WaitForEvent(int timeout)
        {
            bool eventOccured = false;
            if (this.activeContext is null)
            {
                eventOccured = this.logFileEventOccured.WaitOne(timeout);
            }

            this.ExecuteLogFileEvents(null);
            return eventOccured;
        }

        #endregion Interaction

        #region Implementation of ILogFileObserver

        public event Action<ILogSession> SessionStarted;

        public event Action<ILogSession> SessionClosed;

        public event Action<IReadOnlyList<ILogMessage>> MessagesWritten;

        public event Action<ILogSession> MessagesLost;

        /// <summary>
        /// A session is matched by process id, UTC start time and product name. Only the first
        /// match is stopped; an unknown session is ignored, and null throws.
        /// </summary>
        public void StopObserving(ILogSession session)
        {
            if (session is null)
            {
                throw new ArgumentNullException(nameof(session));
            }

            lock (this.lockObserver)
            {
                foreach (SessionObserver so in this.sessionObservers.Values)
                {
                    if (session.ProcessId == so.Session.ProcessId
                        && session.UtcStartTime == so.Session.UtcStartTime
                        && session.ProductName == so.Session.ProductName)
                    {
                        so.StopObserving();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new list on each call, so later changes to the dictionary do not show in it.
        /// </summary>
        public IReadOnlyList<ILogSession> OpenSessions
        {
            get
            {
                lock (this.lockObserver)
                {
                    return new List<ILogSession>(this.sessionObservers.Values
                        .Where(so => so.IsObserved)
                        .Select(so => so.Session));
                }
            }
        }

        /// <summary>
        /// Main paths of observed sessions are collected under the lock. The reader is built
        /// outside the lock with the list constructor, so it applies no filters.
        /// </summary>
        public ILogFileReader CreateOpenSessionsReader()
        {
            List<string> logFiles;
            lock (this.lockObserver)
            {
                logFiles = this.sessionObservers.Values
                    .Where(so => so.IsObserved)
                    .Select(so => so.MainPath)
                    .ToList();
            }

            return new LogFileReader(logFiles);
        }

        #endregion Implementation of ILogFileObserver

        #region Implementation of IDisposable

        /// <summary>
        /// Stops every session, sets the stop flag and wakes the thread, then disposes the watchers
        /// so no new paths arrive, and waits up to 10 s. Session observers are disposed only after
        /// that wait, so a thread that stopped in time cannot call ReadChanges on a disposed
        /// observer. If the thread does not stop in time, a warning is traced and disposal
        /// continues.
        /// </summary>
        public void Dispose()
        {
            lock (this.lockObserver)
            {
                foreach (SessionObserver so in this.sessionObservers.Values)
                {
                    so.StopObserving();
                }
            }

            this.stopLogging = true;
            Thread.MemoryBarrier();
            this.logFileChanged.Set();
            Thread.Sleep(1);
            foreach (FileSystemWatcher watcher in this.watchers)
            {
                watcher.Dispose();
            }

            this.watchers.Clear();

            if (!this.observerThread.Join(10000))
            {
                this.Trace.Warning("Message observing thread did not stop in time.");
            }

            lock (this.lockObserver)
            {
                foreach (SessionObserver so in this.sessionObservers.Values)
                {
                    so.Dispose();
                }

                this.sessionObservers.Clear();
            }
        }

        #endregion Implementation of IDisposable
    }
}
