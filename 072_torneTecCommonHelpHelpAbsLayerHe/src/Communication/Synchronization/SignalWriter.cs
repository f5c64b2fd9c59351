/*
 * Signals a named event: Write wraps the constructor's identifier in an EventSync, gets a
 * manual-reset handle and sets it, logging any exception instead of throwing.
 */
using System.Threading;

using torneTec.Common.Help.HelpAbsLayerHelper.Communication.Synchronization.Event;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;


namespace torneTec.Common.Help.HelpAbsLayerHelper.Communication.Synchronization
{
    /// <summary>
    /// write to signal
    /// </summary>
    public class SignalWriter : SignalBase
    {
        /// <summary>
        /// default constructor
        /// </summary>
        public SignalWriter(ILogger logger, string eventIdentifier)
            : base(logger, eventIdentifier)
        {
        }

        /// <summary>
        /// write signal
        /// </summary>
        public void Write()
        {
            try
            {
                EventSync = new EventSync(EventIdentifier);
                // Manual reset keeps the handle signaled after Set, so every waiter is released
                // until something resets it.
                EventWaitHandle = EventSync.CreateEvent(true, EventResetMode.ManualReset);
                EventWaitHandle?.Set();
            }
            catch (System.Exception e)
            {
                // Write returns normally even on failure, so callers cannot tell whether the
                // signal was set.
                Logger.Log(e, MessageType.Error);
            }
        }
    }
}
