/*
 * Serves the Activity Manager callback RPCs on the client side and turns each incoming call into a
 * .NET event. Each of the three overrides pairs the received ActivityInfo with the matching
 * PmActivityState, raises PmServiceCallbackEvent synchronously on the gRPC call thread, and then
 * answers with ReturnValue 0 and empty text.
 */
using Grpc.Core;
using SessionManager.Grpc.Types;
using System;
using System.Threading.Tasks;
using static torneTec.PlatformManagement.Service.Grpc.PmActivityManagerCallback;

namespace torneTec.PlatformManagement.Service.Grpc
{
   public class PmServiceCallbackService : PmActivityManagerCallback.PmActivityManagerCallbackBase
   {
		public override Task<MessageResponse> ActivityStarting(ActivityInfo request, ServerCallContext context)
		{
			PmServiceCallbackEventArgs cbe = new PmServiceCallbackEventArgs { Activity = request, State = PmActivityState.Starting };
			OnPmServiceCallbackEvent(cbe);
			// The reply reports success whatever the subscribers did; no try/catch surrounds the
			// raise, so an exception thrown by a subscriber leaves the method before this line.
			return Task.FromResult(new MessageResponse { MessageText = string.Empty, ReturnValue = 0 });
		}

		public override Task<MessageResponse> ActivityFinished(ActivityInfo request, ServerCallContext context)
		{
			PmServiceCallbackEventArgs cbe = new PmServiceCallbackEventArgs { Activity = request, State = PmActivityState.Finished };
			OnPmServiceCallbackEvent(cbe);
			return Task.FromResult(new MessageResponse { MessageText = string.Empty, ReturnValue = 0 });
		}

		public override Task<MessageResponse> ActivityCanceled(ActivityInfo request, ServerCallContext context)
		{
			PmServiceCallbackEventArgs cbe = new PmServiceCallbackEventArgs { Activity = request, State = PmActivityState.Canceled };
			OnPmServiceCallbackEvent(cbe);
			return Task.FromResult(new MessageResponse { MessageText = string.Empty, ReturnValue = 0 });
		}

		public delegate void PmServiceCallbackHandler(object sender, PmServiceCallbackEventArgs e);
		public event PmServiceCallbackHandler PmServiceCallbackEvent;
		private void OnPmServiceCallbackEvent(PmServiceCallbackEventArgs e)
		{
			// With no subscribers the null-conditional call skips the raise, and the caller still
			// gets its reply.
			PmServiceCallbackEvent?.Invoke(this, e);
		}
   }

   public class PmServiceCallbackEventArgs : EventArgs
   {
      public ActivityInfo Activity { get; set; }
      public PmActivityState State { get; set; }
   }

}
