namespace torneTec.PlatformManagement.Service.Wcf.RecentHardware
{
    using System;
    using System.IO;
    using System.Threading;

    /// <summary>
    /// Watches the RecentHardware.xml file and fires an event, when the file changes.
    /// </summary>
    public sealed class RecentHardwareWatcher : FileSystemWatcher
    {
        /// <summary>
        /// Recent Hardware changed event.
        /// </summary>
        public EventHandler<FileSystemEventArgs> RecentHardwareChanged;

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="directory">The directory that should be watched</param>
        public RecentHardwareWatcher(string directory)
            : base(directory, "RecentHardware.xml")
        {
            // Starts idle; the owner must set EnableRaisingEvents before any event is raised.
            this.EnableRaisingEvents = false;

            this.IncludeSubdirectories = false;
            this.NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.FileName;

            this.Renamed += this.watcher_Renamed;
            this.Changed += this.watcher_Changed;
            this.Created += this.watcher_Created;
            this.Deleted += this.watcher_Deleted;
        }

        private void watcher_Changed(object sender, FileSystemEventArgs e)
        {
            this.OnRecentHardwareChanged(e);
        }

        private void watcher_Renamed(object sender, FileSystemEventArgs e)
        {
            this.OnRecentHardwareChanged(e);
        }

        private void watcher_Created(object sender, FileSystemEventArgs e)
        {
            this.OnRecentHardwareChanged(e);
        }

        private void watcher_Deleted(object sender, FileSystemEventArgs e)
        {
            this.OnRecentHardwareChanged(e);
        }

        private int handling;

        private void OnRecentHardwareChanged(FileSystemEventArgs e)
        {
            // Events are ignored while handlers run, so writes they make to the file are not
            // reported back to them; raising itself stays as the owner set it.
            if (Interlocked.CompareExchange(ref this.handling, 1, 0) != 0)
            {
                return;
            }
            try
            {
                if (this.RecentHardwareChanged != null)
                {
                    // Each handler is called on its own so one that throws does not stop the rest.
                    foreach (EventHandler<FileSystemEventArgs> eventHandler in this.RecentHardwareChanged.GetInvocationList())
                    {
                        try
                        {
                            eventHandler(this, e);
                        }
                        catch
                        {
                            // For keeping the service running without user side interactions we silently catch exceptions from user code.
                        }
                    }
                }
            }
            finally
            {
                Interlocked.Exchange(ref this.handling, 0);
            }
        }
    }
}
