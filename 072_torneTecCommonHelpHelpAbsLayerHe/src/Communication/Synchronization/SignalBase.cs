/*
 * Base for signal readers. It holds the logger and the event name, both fixed at construction. It
 * also holds event objects that SignalReader replaces on every Read call.
 */
using System.Threading;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;
using torneTec.Common.Help.HelpAbsLayerHelper.Communication.Synchronization.Event;

namespace torneTec.Common.Help.HelpAbsLayerHelper.Communication.Synchronization
{
    public abstract class SignalBase
    {
        protected ILogger Logger { get; }
        protected string EventIdentifier { get; }
        protected EventSync EventSync { get; set; }
        protected EventWaitHandle EventWaitHandle { get; set; }

        protected SignalBase(ILogger logger, string eventIdentifier)
        {
            Logger = logger;
            EventIdentifier = eventIdentifier;
        }
    }
}
