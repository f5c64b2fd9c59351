/*
 * Builds watchers by copying the given condition and defines, or the duration, into a new
 * ConditionWatcher or DurationWatcher; each call returns a new object.
 */
using CYREVIK.XIL.Interfaces.Testbench.Common.WatcherHandling;
using System.Collections.Generic;

namespace torneTec.Common.MAPortDemo
{
    class WatcherFactory : IWatcherFactory
    {
        public IConditionWatcher CreateConditionWatcher(string condition,
            IDictionary<string, string> defines)
        {
            return new ConditionWatcher
            {
                Condition = condition,
                Defines = defines
            };
        }

        public IDurationWatcher CreateDurationWatcher(double duration)
        {
            return new DurationWatcher
            {
                Duration = duration
            };
        }
    }
}
