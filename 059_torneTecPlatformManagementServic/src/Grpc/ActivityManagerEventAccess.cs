using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

using Grpc.Core;
using SessionManager.Grpc.Types;
using static torneTec.PlatformManagement.Service.Grpc.PmActivityManager;

namespace torneTec.PlatformManagement.Service.Grpc
{
   /// <summary>
   /// Provides access to functions and properties of the Activity Manager service of the Platform Manager (Event Based).
   /// </summary>
   public class ActivityManagerEventAccess : ServiceAccessBase
   {
      /// <summary>
      /// The channel to the Activity Manager service.
      /// </summary>
      protected global::Grpc.Core.Channel _channel;

      /// <summary>
      /// The Activity Manager callback service is used by the Platform Manager to server a client
      /// for ActivityManager events.
      /// </summary>
      protected global::Grpc.Core.Server _callbackService;

      /// <summary>
      /// Instantiate the service access class for Activity Manager.
      /// </summary>
      /// <param name="client">Client information</param>
      public ActivityManagerEventAccess(ClientInfo client)
        : base(client)
      {
      }

      /// <summary>
      /// Instantiate the service access class for Activity Manager.
      /// </summary>
      /// <param name="client">Client information</param>
      /// <param name="serviceAccessTimeout"></param>
      public ActivityManagerEventAccess(ClientInfo client, int serviceAccessTimeout)
        : base(client, serviceAccessTimeout)
      {
      }

      /// <summary>
      /// Subscribe to the Activity Manager service of the Platform Manager.
      /// Usually it is not neccessary to call this method because it is already called 
      /// with the constructor of the access class.
      /// </summary>
      /// <remarks>
      /// This lets a client subscribe to the Activity Manager service. Clients are monitored, so that when they become 
      /// unavailable the are unsubscribed automatically. If sessions were within the activity of a client from which 
      /// the client crashed, the sessions are stopped and the instances deleted as well. 
      /// <para>
      /// The client automatically subscribes when instantiating the ActivityManagerAccess object. However, you can unsubscribe 
      /// via the ServiceAccessBase.Unsubscribe method and subscribe anytime afterwards via the ActivityManagerAccess.Subscribe method. 
      /// </para>
      /// </remarks>
      /// <returns>True, if subscription to the Activity Manager service succeeds, False otherwise.</returns>
      public override bool Subscribe()
      {
         bool rc = false;
         try
         {
            if (!TryGetServiceFromBroker("ActivityManager") && !TryGetPortFromFile("ActivityManager"))
            {
               throw new Exception("Failed to get service address");
            }
            if (_channel == null)
            {
               string address = string.Format("{0}:{1}", BaseAddress, ServicePort);
               _channel = new Channel(address, ChannelCredentials.Insecure);
            }
         }
         catch (Exception ex)
         {
            SetLastError(ex);
         }
         // Note: It does not matter if channel is null, because we always need our
         // callback service.
         {
            int numRequests = 5;
            List<int> cachedPorts = new List<int>();
            bool serverNotAvailable = false;
            do
            {
               int port = GetFreeTcpPort();
               try
               {
                  numRequests--;
                  if (_callbackService == null)
                  {
                     _callbackService = new global::Grpc.Core.Server
                     {
                        Services = { PmActivityManagerEvents.BindService(new ActivityManagerEventService(ActivityStartingHandler, ActivityCompletedHandler, ActivityCanceledHandler)) },
                        Ports = { new ServerPort("localhost", port, ServerCredentials.Insecure) }
                     };
                     _callbackService.Start();
                     ClientInfo.Address = string.Format("{0}:{1}", BaseAddress, port);
                     serverNotAvailable = true;
                  }
               }
               catch (IOException ioEx)
               {
                  _callbackService = null;
                  cachedPorts.Add(port);
                  SetLastError(ioEx);
               }
               catch (Exception ex)
               {
                  SetLastError(ex);
                  break;
               }
            } while (!serverNotAvailable && numRequests >= 0);
         }
         // The subscription is sent only when both the channel and the callback server exist. The
         // call has no deadline and no wait for readiness, and ClientToken is never set here.
         if (_channel != null && _callbackService != null)
         {
            try
            {
               var client = new PmActivityManagerClient(_channel);
               var response = client.Subscribe(ClientInfo);
               rc = response.Response.ReturnValue == 0;
               if (!rc)
               {
                  SetLastError(new Exception(response.Response.MessageText));
               }
            }
            catch (Exception ex)
            {
               SetLastError(ex);
            }
         }
         return rc;
      }

      /// <summary>
      /// Unsubscribe from the Activity Manager service.
      /// </summary>
      public override void Unsubscribe()
      {
         ClearLastError();
         if (_callbackService != null)
         {
            try
            {
               // The callback server is stopped before the service is told to unsubscribe.
               _callbackService.ShutdownAsync().Wait();
            }
            // ignore
            catch
            { }
            finally
            {
               // The field is set to null even if shutdown throws, so a later Subscribe builds a
               // new server.
               _callbackService = null;
            }
         }
         if (_channel != null)
         {
            try
            {
               var client = new PmActivityManagerClient(_channel);
               // The Unsubscribe call waits up to 20 seconds for the channel to become ready. A
               // failure is recorded, but the channel is still shut down afterwards.
               var response = client.Unsubscribe(ClientToken, deadline: DateTime.UtcNow.AddSeconds(20),
                  waitForReady: true);
               if (response.ReturnValue != 0)
               {
                  SetLastError(new Exception(response.MessageText));
               }
            }
            catch (Exception ex)
            {
               SetLastError(ex);
            }
            try
            {
               _channel.ShutdownAsync().Wait();
            }
            // ignore
            catch
            { }
            finally
            {
               // The field is set to null in every case, so Subscribe creates a new channel next
               // time.
               _channel = null;
            }
         }
      }

      /// ActivityManagerCallback functions
      /// 
      protected void ActivityStartingHandler(ActivityInfo activity)
      {
         OnEvent(ActivityStarting, new ActivityEventArgs(activity));
      }

      protected void ActivityCompletedHandler(ActivityInfo activity)
      {
         OnEvent(ActivityCompleted, new ActivityEventArgs(activity));
      }

      protected void ActivityCanceledHandler(ActivityInfo activity)
      {
         OnEvent(ActivityCanceled, new ActivityEventArgs(activity));
      }


      protected void OnEvent(EventHandler<ActivityEventArgs> handler, ActivityEventArgs args)
      {
         if (handler != null)
         {
            // Subscribers are called one at a time, so an exception in one does not stop the rest
            // from running.
            foreach (EventHandler<ActivityEventArgs> subscriber in handler.GetInvocationList())
            {
               try
               {
                  subscriber(this, args);
               }
               // Any exception thrown in the callback should be ignored
               catch (Exception)
               { }
            }
         }
      }

      /// <summary>
      /// A new activity is requested from the Platform Manager.
      /// </summary>
      public event EventHandler<ActivityEventArgs> ActivityStarting;

      /// <summary>
      /// A running activity is completed successfully.
      /// </summary>
      public event EventHandler<ActivityEventArgs> ActivityCompleted;

      /// <summary>
      /// A running activity is cancelled by the Platform Manager.
      /// </summary>
      public event EventHandler<ActivityEventArgs> ActivityCanceled;
   }

   /// <summary>
   /// Implements the Event service of the Platform Manager that is called when events occur.
   /// </summary>
   public class ActivityManagerEventService : PmActivityManagerEvents.PmActivityManagerEventsBase
   {
      System.Action<ActivityInfo> _startingHandler;
      System.Action<ActivityInfo> _completedHandler;
      System.Action<ActivityInfo> _canceledHandler;


      public ActivityManagerEventService(Action<ActivityInfo> startingHandler,
                                         Action<ActivityInfo> completedHandler,
                                         Action<ActivityInfo> canceledHandler)
      {
         _startingHandler = startingHandler;
         _completedHandler = completedHandler;
         _canceledHandler = canceledHandler;
      }

      public override Task<MessageResponse> ActivityStarting(ActivityInfo request, ServerCallContext context)
      {
         try
         {
            _startingHandler(request);
         }
         // Any exception thrown in the callback should be ignored
         catch (Exception)
         { }
         return Task.FromResult(new MessageResponse { ReturnValue = 0, MessageText = string.Empty });
      }

      public override Task<MessageResponse> ActivityFinished(ActivityInfo request, ServerCallContext context)
      {
         try
         {
            _completedHandler(request);
         }
         // Any exception thrown in the callback should be ignored
         catch (Exception)
         { }
         return Task.FromResult(new MessageResponse { ReturnValue = 0, MessageText = string.Empty });
      }

      public override Task<MessageResponse> ActivityCanceled(ActivityInfo request, ServerCallContext context)
      {
         try
         {
            _canceledHandler(request);
         }
         // Any exception thrown in the callback should be ignored
         catch (Exception)
         { }
         return Task.FromResult(new MessageResponse { ReturnValue = 0, MessageText = string.Empty });
      }
   }

   /// <summary>
   /// Defines the methods for activity tokens to provide equality between two tokens.
   /// </summary>
   internal class ActivityTokenComparer : IEqualityComparer<ActivityToken>
   {
      /// <summary>
      /// Two tokens are equal when their ID values are equal. A null on either side always gives
      /// false, even when both are null.
      /// </summary>
      public bool Equals(ActivityToken x, ActivityToken y)
      {
         bool rc = false;
         if (x != null && y != null)
         {
            rc = x.ID == y.ID;
         }
         return rc;
      }

      public int GetHashCode(ActivityToken obj)
      {
         // The hash comes from the ID, so tokens with equal IDs get equal hashes.
         return obj.ID.GetHashCode();
      }
   }
}
