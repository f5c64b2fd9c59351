using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

using Grpc.Core;
using SessionManager.Grpc.Types;
using static torneTec.PlatformManagement.Service.Grpc.PmActivityManager;
using static torneTec.PlatformManagement.Service.Grpc.PmActivityManagerCallback;

namespace torneTec.PlatformManagement.Service.Grpc
{
   /// <summary>
   /// Provides access to functions and properties of the Activity Manager service of the Platform Manager.
   /// </summary>
   public class ActivityManagerAccess : ActivityManagerEventAccess
   {
      /// <summary>
      /// Instantiate the service access class for Activity Manager.
      /// </summary>
      /// <param name="client">Client information</param>
      public ActivityManagerAccess(ClientInfo client)
        : base(client)
      {
         // Marks this client as a full activity client, not an events-only one, before the base
         // class sends ClientInfo in Subscribe.
         ClientInfo.RegisterforEventsOnly = false;
      }

      /// <summary>
      /// Instantiate the service access class for Activity Manager.
      /// </summary>
      /// <param name="client">Client information</param>
      /// <param name="serviceAccessTimeout"></param>
      public ActivityManagerAccess(ClientInfo client, int serviceAccessTimeout)
        : base(client, serviceAccessTimeout)
      {
         // Same as the other constructor: ClientInfo must say this is not an events-only client
         // before it is sent on subscription.
         ClientInfo.RegisterforEventsOnly = false;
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
            // The broker is asked first; the port file is read only if the broker lookup fails. If
            // both fail, the exception is recorded and _channel stays as it was.
            if (!TryGetServiceFromBroker("ActivityManager") && !TryGetPortFromFile("ActivityManager"))
            {
               throw new Exception("Failed to get service address");
            }
            // An existing channel is reused, so calling Subscribe again after a failed attempt
            // does not open a second connection.
            if (_channel == null)
            {
               string address = string.Format("{0}:{1}", BaseAddress, ServicePort);
               // Each ChannelOptions entry becomes one gRPC ChannelOption. With an empty
               // dictionary the plain constructor is used instead.
               if (ChannelOptions.Any())
               {
                  List<ChannelOption> channelOptions = new List<ChannelOption>();
                  foreach (var key in ChannelOptions.Keys)
                  {
                     channelOptions.Add(new ChannelOption(key, ChannelOptions[key]));
                  }
                  _channel = new Channel(address, ChannelCredentials.Insecure, channelOptions);
               }
               else
               {
                  _channel = new Channel(address, ChannelCredentials.Insecure);
               }
            }
         }
         catch (Exception ex)
         {
            SetLastError(ex);
         }
         // The callback server and the subscription are only tried when a channel exists. Without
         // one, the method returns false and the cause is in the last error.
         if (_channel != null)
         {
            List<int> cachedPorts = new List<int>();
            // There are at most six tries: the counter is decremented before each try, and the
            // loop runs while it is still zero or more (5, 4, ..., 0).
            int numRequests = 5;
            bool serverNotAvailable = false;
            do
            {
               // A free port is picked on every pass. Another process can still take it before
               // Start binds it, which is why an IOException leads to a retry.
               int port = GetFreeTcpPort();
               try
               {
                  numRequests--;
                  // If a server already exists, the pass does nothing and serverNotAvailable stays
                  // false. The loop then just uses up its tries, and the existing server is kept.
                  if (_callbackService == null)
                  {
                     _callbackService = new global::Grpc.Core.Server
                     {
                        Services = { PmActivityManagerCallback.BindService(CreateCallbackService()) },
                        Ports = { new ServerPort("localhost", port, ServerCredentials.Insecure) }
                     };
                     _callbackService.Start();
                     // The address sent to the Platform Manager reuses BaseAddress with the
                     // callback port, but the server only listens on localhost. Callbacks
                     // therefore reach it only when BaseAddress resolves to this machine.
                     ClientInfo.Address = string.Format("{0}:{1}", BaseAddress, port);
                     // Despite its name, this flag is set once the server has started, and it ends
                     // the retry loop.
                     serverNotAvailable = true;
                  }
               }
               catch (IOException ioEx)
               {
                  // A failed bind drops the server so the next pass builds a new one on a
                  // different port. The failed port is recorded in cachedPorts.
                  _callbackService = null;
                  cachedPorts.Add(port);
                  SetLastError(ioEx);
               }
               catch (Exception ex)
               {
                  SetLastError(ex);
                  // Any error other than an IOException stops the retries at once.
                  // _callbackService may then be left null, so the channel is closed below.
                  break;
               }
            } while (!serverNotAvailable && numRequests >= 0);
            if (_callbackService != null)
            {
               try
               {
                  var client = new PmActivityManagerClient(_channel);
                  // The loop condition decrements after the test, so the body runs four times
                  // (attempts 3, 2, 1, 0). Only the exception from the pass with attempts == 1 is
                  // rethrown, so exceptions on the last pass are swallowed.
                  int attempts = 3;

                  do
                  {
                     SubscriptionAttempts++;
                     try
                     {
                        // waitForReady makes the call wait for the channel to connect instead of
                        // failing at once. The wait is bounded by the deadline of
                        // ConnectionTimeout seconds.
                        var response = client.Subscribe(ClientInfo, deadline: DateTime.UtcNow.AddSeconds(ConnectionTimeout), waitForReady: true);
                        rc = response.Response.ReturnValue == 0;
                        if (rc)
                        {
                           // The token is stored only on success. Later calls send ClientToken to
                           // identify this client.
                           ClientToken = new ClientToken(response.Token);
                        }
                        else
                        {
                           SetLastError(new Exception(response.Response.MessageText));
                        }
                     }
                     catch (Exception)
                     {
                        // (Re-)throw final exception
                        if (attempts == 1)
                        {
                           throw;
                        }
                     }
                     // Keep trying to subscribe because the Platform Manager might need time to start
                     if (!rc)
                     {
                        // There is a one-second pause after each failed attempt, including the
                        // last, so a complete failure takes about four seconds plus the call time.
                        System.Threading.Thread.Sleep(1000);
                     }
                     if (rc)
                     {
                        break;
                     }
                  } while (0 < attempts--);
               }
               catch (Exception ex)
               {
                  // If the final subscription attempt throws, both the callback server and the
                  // channel are shut down. The next Subscribe then starts from scratch.
                  _callbackService.ShutdownAsync().Wait();
                  _callbackService = null;
                  _channel.ShutdownAsync().Wait();
                  _channel = null;
                  SetLastError(ex);
               }
            }
            else
            {
               // Close channel
               _channel.ShutdownAsync().Wait();
               _channel = null;
            }
         }
         return rc;
      }

      /// <summary>
      /// assign a new activity to a simulator. 
      /// The returned activity token can be used as input parameter for other methods, eg. to start an activity 
      /// </summary> 
      /// <remarks>
      /// The request may be rejected if another activity is ongoing or queued for the same simulator or for a dependend service (like instance management).
      /// </remarks>
      /// <param name="activity">Activity information</param>
      /// <param name="token">If successful, the returned activity token can be used as input parameter for other methods, eg. to start an activity</param>
      /// <returns>True, if the activity is requested successfully, false otherwise.</returns>
      public bool RequestActivity(ActivityInfo activity, out ActivityToken token)
      {
         bool rc = false;
         token = null;
         // The last error is cleared first, so after this call it describes only this request.
         ClearLastError();
         try
         {
            // Without a channel the method returns false and token stays null, with no error
            // recorded.
            if (_channel != null)
            {
               var client = new PmActivityManagerClient(_channel);
               var req = new ActivityRequest { Activity = activity, Client = ClientToken };
               var result = client.RequestActivity(req, deadline: DateTime.UtcNow.AddSeconds(ServiceAccessTimeout),
                  waitForReady: true);
               rc = result.Response.ReturnValue == 0;
               if (!rc)
               {
                  // On rejection, the activities reported as conflicting go into an
                  // ActivityException, so a caller can read them from the last error.
                  var conflictingActivities = new ActivityException(result.Response.MessageText);
                  result.ConflictingActivities.ToList().ForEach(actInfo =>
                  {
                     conflictingActivities.ConflictingActivities.Add(actInfo);
                  });
                  SetLastError(conflictingActivities);
               }
               else
               {
                  token = result.Token;
               }
            }
         }
         catch (Exception ex)
         {
            SetLastError(ex);
         }
         return rc;
      }

      /// <summary>
      /// Starts a created service activity.
      /// </summary>
      /// <remarks>
      /// Only the client that has requested the activity is able to start it.
      /// </remarks>
      /// <param name="activity">Activity token of activity to start.</param>
      /// <returns>True, if successful, false otherwise.</returns> 
      public bool StartActivity(ActivityToken activity)
      {
         bool rc = false;
         ClearLastError();
         try
         {
            // There is no channel check here, unlike RequestActivity. A null _channel fails inside
            // the client and ends up as the last error.
            var client = new PmActivityManagerClient(_channel);
            var response = client.StartActivity(activity, deadline: DateTime.UtcNow.AddSeconds(ServiceAccessTimeout),
               waitForReady: true);
            rc = response.ReturnValue == 0;
            if (!rc)
            {
               SetLastError(new Exception(response.MessageText));
            }
         }
         catch (Exception ex)
         {
            SetLastError(ex);
         }
         return rc;
      }

      /// <summary>
      /// Completes an activity.
      /// </summary>
      /// <param name="activity">Activity token of activity to complete.</param>
      /// <returns>True, if successful, false otherwise.</returns>
      public bool CompleteActivity(ActivityToken activity)
      {
         bool rc = false;
         ClearLastError();
         try
         {
            // There is no channel check here either. A null _channel surfaces as the last error
            // and the method returns false.
            var client = new PmActivityManagerClient(_channel);
            var response = client.CompleteActivity(activity, deadline: DateTime.UtcNow.AddSeconds(ServiceAccessTimeout),
               waitForReady: true);
            rc = response.ReturnValue == 0;
            if (!rc)
            {
               SetLastError(new Exception(response.MessageText));
            }
         }
         catch (Exception ex)
         {
            SetLastError(ex);
         }
         return rc;
      }

      /// <summary>
      /// Cancels an activity.
      /// </summary>
      /// <param name="activity">Activity token of activity to cancel.</param>
      /// <returns>True, if successful, false otherwise.</returns>
      public bool CancelActivity(ActivityToken activity)
      {
         bool rc = false;
         ClearLastError();
         try
         {
            // Without a channel the method returns false and leaves the last error cleared.
            if (_channel != null)
            {
               var client = new PmActivityManagerClient(_channel);
               var response = client.CancelActivity(activity, deadline: DateTime.UtcNow.AddSeconds(ServiceAccessTimeout),
                  waitForReady: true);
               rc = response.ReturnValue == 0;
               if (!rc)
               {
                  SetLastError(new Exception(response.MessageText));
               }
            }
         }
         catch (Exception ex)
         {
            SetLastError(ex);
         }
         return rc;
      }

      /// <summary>
      /// Get all current activities.
      /// </summary>
      /// <param name="filter">Use this filter (a predicate) to return only wanted activities.</param>
      /// <returns>A list with all activities (maybe filtered).</returns>
      public IEnumerable<ActivityInfo> GetActivities(Predicate<ActivityInfo> filter)
      {
         ClearLastError();
         // The result is null when there is no channel, on a service error, or on an exception. It
         // is an empty or filled list only on success.
         IEnumerable<ActivityInfo> filteredList = null;
         try
         {
            if (_channel != null)
            {
               var client = new PmActivityManagerClient(_channel);
               // This call uses a fixed deadline of 20 seconds instead of ServiceAccessTimeout,
               // and it does not wait for the channel to become ready.
               var response = client.GetActivities(ClientToken,
                  deadline: DateTime.UtcNow.AddSeconds(20));
               if (response.Response.ReturnValue != 0)
               {
                  SetLastError(new Exception(response.Response.MessageText));
               }
               else
               {
                  filteredList = new List<ActivityInfo>();
                  // If we have a filter, apply it to the list
                  if (filter != null)
                  {
                     // With a filter, the result is a lazy sequence. The predicate runs each time
                     // the caller enumerates it, not inside this try block, so exceptions from the
                     // filter reach the caller.
                     filteredList = response.Activities.Where(x =>
                     {
                        return filter(x);
                     });
                  }
                  else
                  {
                     // Without a filter, the activities are copied into a list right away.
                     filteredList = response.Activities.ToList();
                  }
               }
            }
         }
         catch (Exception ex)
         {
            SetLastError(ex);
         }
         return filteredList;
      }

      /// <summary>
      /// Returns the running Pm clients as list
      /// </summary>
      public IEnumerable<ClientInfo> GetClients()
      {
         ClearLastError();
         // The result is null on failure, so callers must check for null before enumerating.
         IEnumerable<ClientInfo> list = null;
         try
         {
            var client = new PmActivityManagerClient(_channel);
            // This call also uses a fixed deadline of 20 seconds and does not wait for the channel
            // to become ready.
            var response = client.GetClients(ClientToken, deadline: DateTime.UtcNow.AddSeconds(20));
            if (response.Response.ReturnValue == 0)
            {
               list = new List<ClientInfo>(response.Clients);
            }
            else
            {
               SetLastError(new Exception(response.Response.MessageText));
            }
         }
         catch (Exception ex)
         {
            SetLastError(ex);
         }
         return list;
      }

      /// <summary>
      /// The callback handlers raise this object's ActivityStarting, ActivityCompleted and
      /// ActivityCanceled events.
      /// </summary>
      public ActivityManagerCallbackService CreateCallbackService()
      {
         return new ActivityManagerCallbackService(ActivityStartingHandler, ActivityCompletedHandler, ActivityCanceledHandler);
      }

      /// <summary>
      /// Release ressources.
      /// </summary>
      public override void Dispose()
      {
         if (!Disposed)
         {
            // Unsubscribe shuts down the callback server and the channel before the base class
            // releases its resources.
            Unsubscribe();
            base.Dispose();
            _callbackService = null;
         }
      }
   }

   /// <summary>
   /// This is the gRPC server side that the Platform Manager calls. Each call is passed to the
   /// handler given for that kind of event.
   /// </summary>
   public class ActivityManagerCallbackService : PmActivityManagerCallback.PmActivityManagerCallbackBase
   {
      Action<ActivityInfo> _startingHandler;
      Action<ActivityInfo> _completedHandler;
      Action<ActivityInfo> _canceledHandler;

      public ActivityManagerCallbackService(Action<ActivityInfo> startingHandler,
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
            // A null handler throws a NullReferenceException, which is swallowed below. The server
            // always answers with success.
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
            // An exception from the handler is swallowed so the Platform Manager still gets a
            // success reply.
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
            // An exception from the handler is swallowed so the Platform Manager still gets a
            // success reply.
            _canceledHandler(request);
         }
         // Any exception thrown in the callback should be ignored
         catch (Exception)
         { }
         return Task.FromResult(new MessageResponse { ReturnValue = 0, MessageText = string.Empty });
      }
   }
}
