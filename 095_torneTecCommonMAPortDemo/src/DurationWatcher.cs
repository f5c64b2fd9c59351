using CYREVIK.XIL.Interfaces.Testbench.Common.WatcherHandling;

namespace torneTec.Common.MAPortDemo
{
    /// <summary>
    /// A watcher that is defined by a duration.
    /// </summary>
    class DurationWatcher : IDurationWatcher
    {
        /// <summary>
        /// Unit is not fixed here; it is whatever the watcher handling of the test bench expects.
        /// </summary>
        public double Duration { get; set; }
    }
}
