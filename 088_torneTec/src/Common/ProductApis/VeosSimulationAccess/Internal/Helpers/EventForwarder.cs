using System;
using System.Collections.Concurrent;
using System.Net;
using System.Threading;

using torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Messages;
using torneTec.Common.ProductApis.VeosSimulationAccess.Messages;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers;

/// <summary>
/// Runs event handlers on one dedicated background thread so callers never execute client callbacks
/// themselves.
/// </summary>
internal sealed class EventForwarder
{
    private const string ThreadName = "Event Forwarder Thread";
    private readonly Action<MessageEventArgs> sendMessage;
    private readonly Thread forwarderThread;
    private readonly int forwarderThreadId;
    private readonly ConcurrentQueue<EventData> eventQueue = [];
    private readonly LogFile logFile = new();

    private readonly AutoResetEvent? newEvents = new(false);
    private volatile bool stopForwardingThread;
    private bool isForwarding = true;

    public EventForwarder(Action<MessageEventArgs> sendMessage)
    {
        this.sendMessage = sendMessage;
        forwarderThread = new Thread(DoForwarding) { IsBackground = true, Name = ThreadName };
        forwarderThread.Start();

        // NOTE We rely on the semantics of the ManagedThreadId property for the event forwarding thread, see SendEvent.
        forwarderThreadId = forwarderThread.ManagedThreadId;
    }

    /// <summary>
    /// Only the first call has effect. The wait handle is disposed only if the thread exits within
    /// 100 ms, since a still-running thread may wait on it; queued events left after that are
    /// dropped.
    /// </summary>
    public void Stop()
    {
        if (!isForwarding)
        {
            return;
        }

        stopForwardingThread = true;
        newEvents!.Set();
        if (forwarderThread.Join(TimeSpan.FromMilliseconds(100)))
        {
            newEvents.Dispose();
        }

        logFile.Dispose();
        isForwarding = false;
    }

    public void SendMessage(Message? message, IPAddress? ipAddress = null)
    {
        if (message is null)
        {
            return;
        }

        // Logged on the sending thread before queuing so the log order reflects when messages were
        // raised.
        logFile.Message(message, Environment.CurrentManagedThreadId);

        MessageEventArgs eventArgs = new() { IpAddress = ipAddress, Message = message };
        SendEvent(sendMessage, eventArgs, ipAddress);
    }

    /// <summary>
    /// Message events are not traced again because SendMessage already wrote them to the log file.
    /// </summary>
    public void SendEvent<T>(Action<T> action, T args, IPAddress? ipAddress)
    {
        EventData<T> eventData = new() { Action = action, EventArgs = args, IpAddress = ipAddress };
        if (args is not MessageEventArgs)
        {
            Utilities.SendTraceMessage($"Received {args} event.", ipAddress);
        }

        // Processing inline avoids queueing behind itself, which would delay the event until the
        // current handler returns.
        if (Environment.CurrentManagedThreadId == forwarderThreadId)
        {
            // The event was sent from the event forwarding thread itself, so process it directly.
            eventData.Process();
            return;
        }

        eventQueue.Enqueue(eventData);
        newEvents!.Set();
    }

    public void TraceDirect(string messageText)
    {
        // This message goes straight to the log file and not via the event queue and the forwarder thread. Used in the termination phase.
        var message = new GenericMessage(Utilities.GenerateModuleName(null), messageText, Target.LogFile, Severity.Trace);
        logFile.Message(message, Environment.CurrentManagedThreadId);
    }

    private void DoForwarding()
    {
        // The actions will be performed by this thread and not by the threads from which the events were sent.
        // This avoids reentrance problems on method calls, e.g. killing the simulator.
        Utilities.SendTraceMessage("Event Forwarder Thread started.");
        try
        {
            while (!stopForwardingThread)
            {
                // The 100 ms timeout bounds how long a stop request can go unnoticed even if a Set
                // is missed.
                newEvents?.WaitOne(TimeSpan.FromMilliseconds(100));

                // Checking the stop flag per item lets Stop end the loop promptly even with a long
                // queue.
                while (!stopForwardingThread && eventQueue.TryDequeue(out var eventData))
                {
                    eventData.Process();
                }
            }
        }
        catch (Exception ex)
        {
            // An exception here ends the thread; later events are queued but never processed.
            Utilities.SendTraceMessage("Unexpected exception occurred in Event Forwarder Thread: " + Utilities.GetReason(ex));
        }

        Utilities.SendTraceMessage("Event Forwarder Thread stopped");
    }

    private abstract class EventData
    {
        public abstract void Process();
    }

    private sealed class EventData<T> : EventData
    {
        public required Action<T> Action;
        public required T EventArgs;
        public IPAddress? IpAddress;

        /// <summary>
        /// Handler exceptions are caught and traced so one faulty client handler cannot stop the
        /// forwarder thread.
        /// </summary>
        public override void Process()
        {
            if (EventArgs is not MessageEventArgs)
            {
                Utilities.SendTraceMessage($"Processing {EventArgs} event...", IpAddress);
            }

            var startTime = DateTime.UtcNow;
            try
            {
                // NOTE The event arguments will be passed by reference, i.e. big data such as signal buffer arrays will not be copied.
                //      The client app receiving the events can already change the array content when the event is about to be processed.
                Action(EventArgs);
            }
            catch (Exception ex)
            {
                Utilities.SendTraceMessage($"Unexpected exception in event handler for {EventArgs} event: {Utilities.GetReason(ex)}", IpAddress);
            }

            var endTime = DateTime.UtcNow;

            if (EventArgs is not MessageEventArgs)
            {
                Utilities.SendTraceMessage($"Processing {EventArgs} event took {endTime - startTime}.", IpAddress);
            }
        }
    }
}
