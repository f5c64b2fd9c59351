/*
 * Holds a duration watcher's length as a plain settable double, with no range or sign checks
 * applied.
 */
using CYREVIK.XIL.Interfaces.Testbench.Common.Duration;
using CYREVIK.XIL.Interfaces.Testbench.Common.WatcherHandling;

namespace torneTec.Common.MAPortDemo
{
    internal class DurationWatcher : IDurationWatcher, IWatcher
    {
        public IDuration Duration2
        {
            get
            {
                return null;
            }
        }

        public double Duration
        {
            get;
            set;
        }
    }
}
