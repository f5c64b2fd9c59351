using Grpc.Core;
using System;
using System.Threading.Tasks;

namespace torneTec.PlatformManagement.Service.Grpc
{
    public partial class ActivityManager
    {
        /// <summary>
        /// Registers a client callback service for <c>PmActivityManagerCallback</c> by specifying the remoting connection details using gRPC.
        /// The function has no effect if the client is already registered.
        /// </summary>
        /// <param name="request">The request containing the <c>ClientInfo</c> of clients to be registered.</param>
        /// <param name="context">The gRPC <c>ServerCallContext</c>.</param>
        /// <returns>The gRPC communication call's return value (<c>Success</c> or <c>Error</c> plus a message).</returns>
        public override Task<SubscriptionResponse> Subscribe(ClientInfo request, ServerCallContext context)
        {
            // Registration is handled entirely by the subscription service; no activity is created
            // or changed here.
            return _subscriptionService.Subscribe(request, context);
        }

        /// <summary>
        /// Unregisters a client from the <c>PmActivityManagerCallback</c> functions using its <c>ClientToken</c> returned from the <c>Subscribe</c> function.
        /// </summary>
        /// <param name="request">The request containing the <c>ClientToken</c> of clients to be unregistered.</param>
        /// <param name="context">The gRPC <c>ServerCallContext</c>.</param>
        /// <returns>The gRPC communication call's return value (<c>Success</c> or <c>Error</c> plus a message).</returns>
        public override Task<MessageResponse> Unsubscribe(ClientToken request, ServerCallContext context)
        {
            // Activity cleanup for a removed client is done by RemoveClient, which the constructor
            // hands to the subscription service as RemoveClientFunctor.
            return _subscriptionService.Unsubscribe(request, context);
        }
    }
}
