/*
 * Reports whether a named event is signaled within a timeout, and turns every failure into false.
 */
using System;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;
using torneTec.Common.Help.HelpAbsLayerHelper.Communication.Synchronization.Event;

namespace torneTec.Common.Help.HelpAbsLayerHelper.Communication.Synchronization
{
    public class SignalReader : SignalBase
    {
        public int Timeout { get; }

        public SignalReader(ILogger logger, string eventIdentifier, int timeout)
            : base(logger, eventIdentifier)
        {
            Timeout = timeout;
        }

        public bool Read(bool useTimeout = false)
        {
            try
            {
                EventSync = new EventSync(EventIdentifier);
                // With useTimeout, the same Timeout bounds both the open polling and the WaitOne
                // below, so a call can take up to twice Timeout. Without it, only a single open
                // attempt is made.
                EventWaitHandle = useTimeout ? EventSync.AccessEvent(Timeout) : EventSync.AccessEvent();
                if (EventWaitHandle == null)
                {
                    return false;
                }
                if (EventWaitHandle.WaitOne(Timeout))
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                Logger.Log(e, MessageType.Error);
            }
            return false;
        }
    }
}
