/*
 * Wraps a named operating-system event so that separate processes can signal each other through a
 * shared name. It offers creation, a single open attempt, or repeated open attempts until a
 * timeout.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace torneTec.Common.Help.HelpAbsLayerHelper.Communication.Synchronization.Event
{
    public abstract class BaseEventSync
    {
        public string EventIdentifier { get; }

        protected BaseEventSync(string eventIdentifier)
        {
            if (string.IsNullOrEmpty(eventIdentifier))
            {
                throw new ArgumentException("The eventIdentifier must not be null or empty.");
            }

            EventIdentifier = eventIdentifier;
        }

        public EventWaitHandle CreateEvent(bool initialState, EventResetMode eventResetMode)
        {
            // If an event with this name already exists, it is opened instead and the initial
            // state is ignored. The flag saying whether the event was new is discarded.
            return new EventWaitHandle(initialState, eventResetMode, EventIdentifier, out _);
        }

        public EventWaitHandle AccessEvent()
        {
            EventWaitHandle.TryOpenExisting(EventIdentifier, out var event_);
            return event_;
        }

        public EventWaitHandle AccessEvent(int timeout)
        {
            EventWaitHandle event_ = null;
            var stopWatch = new Stopwatch();
            stopWatch.Start();
            // Retries without pausing until timeout milliseconds have passed. A timeout of zero or
            // less makes no attempt and returns null.
            while (stopWatch.ElapsedMilliseconds < timeout)
            {
                if (EventWaitHandle.TryOpenExisting(EventIdentifier, out event_))
                {
                    stopWatch.Stop();
                    return event_;
                }
            }

            return event_;
        }
    }
}
