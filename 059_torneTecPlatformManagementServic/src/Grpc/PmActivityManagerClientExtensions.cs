/*
 * Adds overloads for six calls of the activity manager's generated gRPC client that take a plain
 * deadline and a wait-for-ready flag instead of a CallOptions value. Every overload builds its
 * options through one helper and forwards to the client's synchronous call. It returns the
 * response, and a failed call surfaces as the client's RpcException.
 */
using System;
using Grpc.Core;

namespace torneTec.PlatformManagement.Service.Grpc
{
    /// <summary>
    /// The calls of the activity manager's client in the form that its callers use: a deadline and
    /// whether a call waits for the channel to become ready.
    /// </summary>
    public static class PmActivityManagerClientExtensions
    {
        /// <summary>
        /// A null deadline means the call has no deadline. With waitForReady false, a call fails at
        /// once when the channel is in transient failure; true makes it wait until the channel is
        /// ready or the deadline passes.
        /// </summary>
        private static CallOptions Options(DateTime? deadline, bool waitForReady)
        {
            return new CallOptions(deadline: deadline).WithWaitForReady(waitForReady);
        }

        /// <summary>
        /// The defaults give no deadline and fail-fast behaviour, and the call blocks the calling
        /// thread until a response or error arrives.
        /// </summary>
        public static SubscriptionResponse Subscribe(this PmActivityManager.PmActivityManagerClient client, ClientInfo request, DateTime? deadline = null, bool waitForReady = false)
            => client.Subscribe(request, Options(deadline, waitForReady));

        public static MessageResponse Unsubscribe(this PmActivityManager.PmActivityManagerClient client, ClientToken request, DateTime? deadline = null, bool waitForReady = false)
            => client.Unsubscribe(request, Options(deadline, waitForReady));

        public static ActivityResponse RequestActivity(this PmActivityManager.PmActivityManagerClient client, ActivityRequest request, DateTime? deadline = null, bool waitForReady = false)
            => client.RequestActivity(request, Options(deadline, waitForReady));

        public static MessageResponse StartActivity(this PmActivityManager.PmActivityManagerClient client, ActivityToken request, DateTime? deadline = null, bool waitForReady = false)
            => client.StartActivity(request, Options(deadline, waitForReady));

        public static MessageResponse CompleteActivity(this PmActivityManager.PmActivityManagerClient client, ActivityToken request, DateTime? deadline = null, bool waitForReady = false)
            => client.CompleteActivity(request, Options(deadline, waitForReady));

        public static MessageResponse CancelActivity(this PmActivityManager.PmActivityManagerClient client, ActivityToken request, DateTime? deadline = null, bool waitForReady = false)
            => client.CancelActivity(request, Options(deadline, waitForReady));
    }
}
