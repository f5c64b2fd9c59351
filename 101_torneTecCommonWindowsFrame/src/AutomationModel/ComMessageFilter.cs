/*
 * Acts as the thread's COM message filter: the constructor registers it, and three flags decide
 * how incoming calls, rejected outgoing calls and pending messages are treated. Before
 * StartRunning, local and input-synchronous incoming calls get 2 and all others get 0. After
 * StartRunning every incoming call gets 0, and after StartShutdown those two call types get 1.
 * While an outgoing call waits, MessagePending dispatches paint messages and, if asked, drops
 * timer messages.
 */
using torneTec.Common.Interop.Win32Native;
using torneTec.Common.Windows.Frame.Interop;

namespace torneTec.Common.Windows.Frame.AutomationModel
{
    internal interface IComMessageFilter
    {
        #region methods

        void StartShutdown();

        #endregion
    }

    internal class ComMessageFilter : IMessageFilter, IComMessageFilter
    {
        #region internal methods

        /// <summary>
        /// removeAllTimerMessages is read by MessagePending on every later call.
        /// </summary>
        internal void StartRunning(bool removeAllTimerMessages)
        {
            isRunning = true;

            removeTimerMessages = removeAllTimerMessages;
        }

        #endregion

        #region internal constructors

        internal ComMessageFilter()
        {
            IMessageFilter oldFilter;

            // The previously registered filter is received but not kept, so it is neither restored
            // nor chained.
            NativeMethods.CoRegisterMessageFilter(this, out oldFilter);
        }

        #endregion

        #region IComMessageFilter Members

        /// <summary>
        /// After this, incoming local and input-synchronous calls are rejected (1,
        /// SERVERCALL_REJECTED), so callers fail at once during shutdown.
        /// </summary>
        public void StartShutdown()
        {
            isRunning = false;
            rejectCalls = true;
        }

        #endregion

        #region IMessageFilter Members

        public int HandleInComingCall(int dwCallType, nint hTaskCaller, int dwTickCount, nint lpInterfaceInfo)
        {
            const int ServerCallHandled = 2;
            const int ServerCallRetryLater = 1;
            const int ServerCallUnhandled = 0;

            const int IsLocalCall = 1;
            const int IsInputSynchronousCall = 4;

            // isRunning takes precedence over rejectCalls. StartShutdown clears it, so the branch
            // below can then answer 1.
            if (isRunning)
            {
                return ServerCallUnhandled;
            }

            // Only call types 1 and 4 are answered specially. Any other type returns 0 in every
            // state.
            if (dwCallType == IsLocalCall || dwCallType == IsInputSynchronousCall)
            {
                return rejectCalls ? ServerCallRetryLater : ServerCallHandled;
            }

            return ServerCallUnhandled;
        }

        /// <summary>
        /// Reject type 1 cancels with -1. Otherwise the COM rule applies: 0 to 99 retries at once,
        /// and 100 or more waits that many milliseconds. At 3000 ms elapsed this returns 0; at
        /// 12000 ms it returns 10000, a ten-second wait before each later retry.
        /// </summary>
        public int RetryRejectedCall(nint hTaskCallee, int dwTickCount, int dwRejectType)
        {
            const int ServerCallCancel = -1;
            const int ServerCallRetryAtOnce = 0;
            const int ServerCallRejected = 1;

            if (dwRejectType == ServerCallRejected)
            {
                return ServerCallCancel;
            }
            else
            {
                return dwTickCount > RetryTimeout ? RetryTimeout : ServerCallRetryAtOnce;
            }
        }

        /// <summary>
        /// Removes WM_TIMER and WM_PAINT messages with flags 3 (remove, no yield). Timers are
        /// discarded undispatched, while paints are dispatched so windows still redraw. Other
        /// messages stay queued, and 2 is always returned.
        /// </summary>
        public int MessagePending(nint hTaskCallee, int dwTickCount, int dwPendingType)
        {
            const int ProcessCallPending = 2;

            const uint WmTimer = 0x0113;
            const uint WmPaint = 0x000F;
            const uint RemoveNoYield = 3;

            if (removeTimerMessages)
            {
                while (NativeMethods.PeekMessage(out User32.MSG _, System.IntPtr.Zero, WmTimer, WmTimer,
                    RemoveNoYield)) { }
            }

            while (NativeMethods.PeekMessage(out User32.MSG msg, System.IntPtr.Zero, WmPaint, WmPaint,
                RemoveNoYield))
            {
                User32.DispatchMessage(ref msg);
            }

            return ProcessCallPending;
        }

        #endregion

        #region private member variables

        private bool isRunning;
        private bool rejectCalls;
        private bool removeTimerMessages;

        #endregion

        #region privatae constants

        /// <summary>
        /// Used both as the elapsed-time threshold and as the returned delay, in milliseconds.
        /// </summary>
        private const int RetryTimeout = 10000;

        #endregion
    }
}
