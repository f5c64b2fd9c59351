/*
 * Settable holder for a watcher's condition text, defines and timeout, with no checks.
 */
using CYREVIK.XIL.Interfaces.Testbench.Common.WatcherHandling;

namespace torneTec.Common.MAPortDemo;

internal class ConditionWatcher : IConditionWatcher
{
    public string Condition { get; set; }

    public IDictionary<string, string> Defines { get; set; }

    public double TimeOut { get; set; }
}
