using System;

namespace torneTec.PlatformManagement.Service.Grpc.RecentHardware
{
    /// <summary>
    /// Keeps the recent hardware watcher from raising events while the service changes the file
    /// itself: raising is switched off on creation and set back on disposal.
    /// </summary>
    public sealed class RecentHardwareWatchingHelper : IDisposable
    {
        private readonly RecentHardwareWatcher watcher;
        private readonly bool wasRaisingEvents;

        public RecentHardwareWatchingHelper(RecentHardwareWatcher watcher)
        {
            this.watcher = watcher;
            if (watcher != null)
            {
                wasRaisingEvents = watcher.EnableRaisingEvents;
                watcher.EnableRaisingEvents = false;
            }
        }

        public void Dispose()
        {
            if (watcher != null)
            {
                watcher.EnableRaisingEvents = wasRaisingEvents;
            }
        }
    }
}
