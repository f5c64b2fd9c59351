/*
 * Watches one directory for RecentHardware.xml being created, changed, renamed or deleted and
 * passes each notification to the handlers in the RecentHardwareChanged field. Raising starts
 * switched off, so the owner must set EnableRaisingEvents to true. Notifications that arrive while
 * handlers are still running are dropped, not queued.
 */
using System;
using System.IO;
using System.Threading;

namespace torneTec.PlatformManagement.Service.Grpc.RecentHardware
{
    public sealed class RecentHardwareWatcher : FileSystemWatcher
    {
        public RecentHardwareWatcher(string directory) : base(directory, "RecentHardware.xml")
        {
            this.EnableRaisingEvents = false;
            this.IncludeSubdirectories = false;
            // Only changes to the file name or last write time raise Changed.
            NotifyFilter = NotifyFilters.FileName | NotifyFilters.LastWrite;

            this.Renamed += watcher_Renamed;
            this.Changed += watcher_Changed;
            this.Created += watcher_Created;
            this.Deleted += watcher_Deleted;
        }

        private void watcher_Changed(object sender, FileSystemEventArgs e)
        {
            OnRecentHardwareChanged(e);
        }

        private void watcher_Renamed(object sender, FileSystemEventArgs e)
        {
            OnRecentHardwareChanged(e);
        }

        private void watcher_Created(object sender, FileSystemEventArgs e)
        {
            OnRecentHardwareChanged(e);
        }

        private void watcher_Deleted(object sender, FileSystemEventArgs e)
        {
            OnRecentHardwareChanged(e);
        }

        /// <summary>
        /// This is a public delegate field rather than an event, so any holder can replace or
        /// invoke it.
        /// </summary>
        public EventHandler<FileSystemEventArgs> RecentHardwareChanged;

        /// <summary>
        /// 0 while idle and 1 while handlers run; it is switched only through Interlocked.
        /// </summary>
        private int _handling;

        /// <summary>
        /// CompareExchange changes _handling from 0 to 1 in one step; a call that finds 1 returns
        /// at once, so a change made during a slow handler is lost rather than reported later.
        /// </summary>
        private void OnRecentHardwareChanged(FileSystemEventArgs e)
        {
            // ignores further events until the handler is done ...
            if (Interlocked.CompareExchange(ref _handling, 1, 0) != 0)
            {
                return;
            }
            try
            {
            if (RecentHardwareChanged != null)
            {
                // Handlers are called one at a time so that one that throws neither stops the
                // others nor reaches the watcher's thread.
                var invocationList = RecentHardwareChanged.GetInvocationList();
                foreach (EventHandler<FileSystemEventArgs> item in invocationList)
                {
                    try
                    {
                        item(this, e);
                    }
                    catch { }
                }
            }

            }
            finally
            {
                // accept events again ...
                Interlocked.Exchange(ref _handling, 0);
            }
        }
    }
}
