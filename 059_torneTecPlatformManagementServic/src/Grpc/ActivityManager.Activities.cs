using Grpc.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace torneTec.PlatformManagement.Service.Grpc
{
    public partial class ActivityManager
    {
        /// <summary>
        /// Requests a new activity by checking potential conflicts with other activities already in progress.
        /// </summary>
        /// <param name="request">The request containing the <c>ClientInfo</c> (unique remoting connection details to be used for an existing <c>ClientToken</c>) and its desired <c>ActivityInfo</c>.</param>
        /// <param name="context">The gRPC <c>ServerCallContext</c>.</param>
        /// <returns>The gRPC communication call's return value (<c>Success</c> or <c>Error</c> plus a message, an <c>ActivityInfo</c> object which was requested by the client and an <c>ActivityInfo</c> list plus a list of conflicting activities).</returns>
        public override Task<ActivityResponse> RequestActivity(ActivityRequest request, ServerCallContext context)
        {
            // ReturnValue 0 means success. Every failure below is caught and reported as
            // ReturnValue 1 with the reason in MessageText, so the gRPC call itself completes
            // normally.
            ActivityResponse retVal = new ActivityResponse() { Response = new MessageResponse() { MessageText = String.Empty, ReturnValue = 0 } };
            ActivityToken activityNew = new ActivityToken();
            // Both names start empty and are filled as soon as each is known, so the message in
            // the catch block names whatever was resolved before the exception.
            String callingClient = String.Empty;
            String callingActivity = String.Empty;
            // Declared outside the try so the catch block can return the conflicts. It stays empty
            // when the request fails before the conflict check runs.
            var conflicts = new List<ActivityToken>();
            try
            {
                if (request.Client == null)
                {
                    throw new Exception("The ClientToken could not be received.");
                }
                // The caller's own name is only a fallback for messages; the registered client's
                // name replaces it once the client has been found.
                if (request.Client.ClientInfo != null && !String.IsNullOrEmpty(request.Client.ClientInfo.Name))
                {
                    callingClient = request.Client.ClientInfo.Name;
                }
                if (request.Activity == null)
                {
                    throw new Exception("The ActivityInfo could not be received.");
                }
                // IDs outside the Activity enum are rejected before the lock is taken, so
                // Enum.GetName below always yields a name.
                if (!Enum.IsDefined(typeof(Activity), request.Activity.ID))
                {
                    throw new Exception(String.Format("An activity with Id {0} is not specified.", request.Activity.ID));
                }
                // syncronize activities
                lock (_syncObject)
                {
                    // This is done under the same lock as the client lookup and conflict check, so
                    // both work against the client set left after faulted callbacks are dropped.
                    _subscriptionService.UnregisterFaultedCallbackServices(request.Client, _channelOptions, true, false);
                    callingActivity = Enum.GetName(typeof(Activity), request.Activity.ID);
                    // The caller must have subscribed beforehand; an unknown token fails the
                    // request.
                    var foundClient = _subscriptionService.GetClientToken(request.Client);
                    if (foundClient == null)
                    {
                        throw new Exception("The client is not registered.");
                    }
                    if (!String.IsNullOrEmpty(foundClient.ClientInfo.Name))
                    {
                        callingClient = foundClient.ClientInfo.Name;
                    }
                    // check for conflics
                    conflicts = FindConflicts(request.Activity).ToList();
                    // The conflict check and AddActivity run under the same lock, so two
                    // concurrent requests cannot both pass the check against each other.
                    if (conflicts.Count() > 0)
                    {
                        // The message ends with a colon because the catch block returns the
                        // conflicting activities themselves in ConflictingActivities.
                        throw new Exception("Following conflicts detected:");
                    }
                    // set the ActivityInfo private owner field
                    request.Activity.Owner = foundClient.ClientInfo;
                    activityNew.ActivityInfo = request.Activity;
                    // IDs start at 1 because the counter starts at 0 and is pre-incremented. The
                    // increment runs under _syncObject, so no two requests get the same ID.
                    activityNew.ID = ++_activityCounter;
                    activityNew.Owner = foundClient;
                    // A new activity is only Requested. It already counts in conflict checks, but
                    // subscribers hear nothing until StartActivity moves it to Running.
                    activityNew.State = ActivityState.Requested;
                    // set response activity
                    retVal.Token = activityNew;
                    // The token is stored only after all of its fields are set, so readers of the
                    // registry never see a half-filled token.
                    AddActivity(activityNew);
                    _subscriptionService.LogInfo(String.Format("Request for activity {0}{1} has been granted for client '{2}' (ID: {3}, process ID: {4}).", callingActivity, AffectedItemsAsString(request.Activity), callingClient, foundClient.ID, foundClient.ClientInfo.ProcessID));
                }
            }
            catch (Exception ex)
            {
                retVal.Response.ReturnValue = 1;
                retVal.Response.MessageText = String.Format("Request for activity {0}{1} has not been granted for client '{2}':\n{3}", callingActivity, AffectedItemsAsString(request.Activity), callingClient, ex.Message);
                conflicts.ToList().ForEach(x => retVal.ConflictingActivities.Add(x.ActivityInfo));
                // A null token tells the client that no activity was registered.
                retVal.Token = null;
            }
            return Task.FromResult(retVal);
        }

        /// <summary>
        /// Starts an already requested activity.
        /// </summary>
        /// <param name="activity">The request containing an <c>ActivityToken</c> and its optional <c>ActivityToken.ActivityInfo.AffectedItems</c> list.</param>
        /// <param name="context">The gRPC <c>ServerCallContext</c>.</param>
        /// <returns>The gRPC communication call's return value (<c>Success</c> or <c>Error</c> plus a message).</returns>
        public override Task<MessageResponse> StartActivity(ActivityToken activity, ServerCallContext context)
        {
            MessageResponse retVal = new MessageResponse() { MessageText = String.Empty, ReturnValue = 0 };
            String callingActivity = String.Empty;
            String callingClient = String.Empty;
            ActivityToken registeredActivity = null;
            try
            {
                _subscriptionService.UnregisterFaultedCallbackServices(activity.Owner, _channelOptions, true, false);
                if (activity == null)
                {
                    throw new Exception("The ActivityToken could not be received.");
                }
                // The caller's ID and owner name are used only for messages in case the token is
                // not registered. After the lookup they are replaced by the registered values.
                if (activity.ActivityInfo != null)
                {
                    if (Enum.IsDefined(typeof(Activity), activity.ActivityInfo.ID))
                    {
                        callingActivity = Enum.GetName(typeof(Activity), activity.ActivityInfo.ID);
                    }
                    if (activity.ActivityInfo.Owner != null && !String.IsNullOrEmpty(activity.ActivityInfo.Owner.Name))
                    {
                        callingClient = activity.ActivityInfo.Owner.Name;
                    }
                }
                // get requested activity
                registeredActivity = GetRegisteredActivity(activity);
                // set output names
                callingActivity = Enum.GetName(typeof(Activity), registeredActivity.ActivityInfo.ID);
                callingClient = registeredActivity.Owner.ClientInfo.Name;
                // an already running activity will be ignored
                if (registeredActivity.State == ActivityState.Running)
                {
                    // Only the Running state is rejected here; a registered token in any other
                    // state goes on to Running.
                    throw new Exception("The activity is already in running state.");
                }
                if (activity.ActivityInfo != null)
                {
                    // Affected items sent with the call add to the registered activity's items or
                    // overwrite them by key. Items that are not sent are kept.
                    activity.ActivityInfo.AffectedItems.ToList().ForEach(x => registeredActivity.ActivityInfo.AffectedItems[x.Key] = x.Value);
                }
                // perform a synchronized activity state change
                lock (_eventSyncObject)
                {
                    // inform subscribers
                    OnActivityStateChanged(registeredActivity, ActivityState.Running);
                }
                // OnActivityStateChanged has already set State to Running and waited for the
                // synchronous subscribers. The lock around it keeps notifications from concurrent
                // calls from interleaving.
                _subscriptionService.LogInfo(String.Format("The activity {0}{1} has been started for client '{2}'.", callingActivity, AffectedItemsAsString(registeredActivity), callingClient));
            }
            catch (Exception ex)
            {
                // When the token is not registered, registeredActivity is still null and the
                // message shows no affected items.
                retVal.MessageText = String.Format("The activity {0}{1} has not been started for client '{2}':\n{3}", callingActivity, AffectedItemsAsString(registeredActivity), callingClient, ex.Message);
                retVal.ReturnValue = 1;
            }

            return Task.FromResult(retVal);
        }

        /// <summary>
        /// Cancels an already running or requested activity.
        /// </summary>
        /// <param name="activity">The request containing an <c>ActivityToken</c> and its optional <c>ActivityToken.ActivityInfo.AffectedItems</c> list.</param>
        /// <param name="context">The gRPC <c>ServerCallContext</c>.</param>
        /// <returns>The gRPC communication call's return value (<c>Success</c> or <c>Error</c> plus a message).</returns>
        public override Task<MessageResponse> CancelActivity(ActivityToken activity, ServerCallContext context)
        {
            MessageResponse retVal = new MessageResponse() { MessageText = String.Empty, ReturnValue = 0 };
            String callingActivity = String.Empty;
            String callingClient = String.Empty;
            ActivityToken registeredActivity = null;
            try
            {
                _subscriptionService.UnregisterFaultedCallbackServices(activity.Owner, _channelOptions, false, false);
                if (activity == null)
                {
                    throw new Exception("The ActivityToken could not be received.");
                }
                if (activity.ActivityInfo != null)
                {
                    if (Enum.IsDefined(typeof(Activity), activity.ActivityInfo.ID))
                    {
                        callingActivity = Enum.GetName(typeof(Activity), activity.ActivityInfo.ID);
                    }
                    if (activity.ActivityInfo.Owner != null && !String.IsNullOrEmpty(activity.ActivityInfo.Owner.Name))
                    {
                        callingClient = activity.ActivityInfo.Owner.Name;
                    }
                }
                // get requested activity
                registeredActivity = GetRegisteredActivity(activity);
                // set output names
                callingActivity = Enum.GetName(typeof(Activity), registeredActivity.ActivityInfo.ID);
                callingClient = registeredActivity.Owner.ClientInfo.Name;
                // Only Requested and Running activities can be canceled; any other state fails the
                // call.
                if (registeredActivity.State != ActivityState.Running && registeredActivity.State != ActivityState.Requested)
                {
                    throw new Exception(String.Format("The activity could not be canceled in state {0}.", Enum.GetName(typeof(ActivityState), registeredActivity.State)));
                }
                if (activity.ActivityInfo != null)
                {
                    activity.ActivityInfo.AffectedItems.ToList().ForEach(x => registeredActivity.ActivityInfo.AffectedItems[x.Key] = x.Value);
                }
                // The activity is removed before subscribers are told, so it no longer blocks new
                // requests by the time they hear of the cancellation.
                RemoveActivity(registeredActivity);
                //perform a synchronized activity state change if already running
                lock (_eventSyncObject)
                {
                    // Only a Running activity is announced. A Requested one was never announced as
                    // started, so it is dropped without notifying anyone.
                    if (registeredActivity.State == ActivityState.Running)
                    {
                        // inform subscribers
                        OnActivityStateChanged(registeredActivity, ActivityState.Canceled);
                    }
                }
                _subscriptionService.LogInfo(String.Format("The activity {0}{1} has been canceled for client '{2}'.", callingActivity, AffectedItemsAsString(registeredActivity), callingClient));
            }
            catch (Exception ex)
            {
                retVal.MessageText = String.Format("The activity {0}{1} has not been canceled for client '{2}':\n{3}", callingActivity, AffectedItemsAsString(registeredActivity), callingClient, ex.Message);
                retVal.ReturnValue = 1;
            }
            return Task.FromResult(retVal);
        }

        /// <summary>
        /// Completes an already running activity.
        /// </summary>
        /// <param name="activity">The request containing an <c>ActivityToken</c> and its optional <c>ActivityToken.ActivityInfo.AffectedItems</c> list.</param>
        /// <param name="context">The gRPC <c>ServerCallContext</c>.</param>
        /// <returns>The gRPC communication call's return value (<c>Success</c> or <c>Error</c> plus a message).</returns>
        public override Task<MessageResponse> CompleteActivity(ActivityToken activity, ServerCallContext context)
        {
            MessageResponse retVal = new MessageResponse() { MessageText = String.Empty, ReturnValue = 0 };
            String callingActivity = String.Empty;
            String callingClient = String.Empty;
            ActivityToken registeredActivity = null;
            try
            {
                _subscriptionService.UnregisterFaultedCallbackServices(activity.Owner, _channelOptions, false, false);
                if (activity == null)
                {
                    throw new Exception("The ActivityToken could not be received.");
                }
                if (activity.ActivityInfo != null)
                {
                    if (Enum.IsDefined(typeof(Activity), activity.ActivityInfo.ID))
                    {
                        callingActivity = Enum.GetName(typeof(Activity), activity.ActivityInfo.ID);
                    }
                    if (activity.ActivityInfo.Owner != null && !String.IsNullOrEmpty(activity.ActivityInfo.Owner.Name))
                    {
                        callingClient = activity.ActivityInfo.Owner.Name;
                    }
                }
                // get requested activity
                registeredActivity = GetRegisteredActivity(activity);
                // set output names
                callingActivity = Enum.GetName(typeof(Activity), registeredActivity.ActivityInfo.ID);
                callingClient = registeredActivity.Owner.ClientInfo.Name;
                // Only Running activities can complete; a Requested activity must be started or
                // canceled instead.
                if (registeredActivity.State != ActivityState.Running)
                {
                    throw new Exception(String.Format("The activity could not be competed in {0} state.", Enum.GetName(typeof(ActivityState), registeredActivity.State).ToLower()));
                }
                if (activity.ActivityInfo != null)
                {
                    activity.ActivityInfo.AffectedItems.ToList().ForEach(x => registeredActivity.ActivityInfo.AffectedItems[x.Key] = x.Value);
                }
                // As with cancellation, the activity leaves the registry before subscribers are
                // told it finished.
                RemoveActivity(registeredActivity);
                // perform a synchronized activity state change
                lock (_eventSyncObject)
                {
                    // inform subscribers
                    OnActivityStateChanged(registeredActivity, ActivityState.Completed);
                }
                _subscriptionService.LogInfo(String.Format("The activity {0}{1} has been completed for client '{2}'.", callingActivity, AffectedItemsAsString(registeredActivity), callingClient));
            }
            catch (Exception ex)
            {
                retVal.MessageText = String.Format("The activity {0}{1} has not been completed for client '{2}':\n{3}", callingActivity, AffectedItemsAsString(registeredActivity), callingClient, ex.Message);
                retVal.ReturnValue = 1;
            }
            return Task.FromResult(retVal);
        }

        /// <summary>
        /// Gets all clients that are currently registered.
        /// </summary>
        /// <param name="request">The request containing the <c>ClientInfo</c> (unique remoting connection details) of the client to be excluded from thelist (or null otherwise).</param>
        /// <param name="context">The gRPC <c>ServerCallContext</c>.</param>
        /// <returns>The gRPC communication call's return value (<c>Success</c> or <c>Error</c> plus a message, and a <c>ClientInfo</c> list of registered clients).</returns>
        public override Task<ClientInfoResponse> GetClients(ClientToken request, ServerCallContext context)
        {
            return _subscriptionService.GetClients(request, context);
        }

        /// <summary>
        /// Gets all activities that are currently running
        /// </summary>
        /// <param name="request">The request containing the <c>ClientInfo</c> (unique remoting connection details to be used for an existing <c>ClientToken</c>) of the client to be included during list creation.</param>
        /// <param name="context">The gRPC <c>ServerCallContext</c>.</param>
        /// <returns>The gRPC communication call's return value (<c>Success</c> or <c>Error</c> plus a message and an <c>ActivityList</c> which holds a list of running activities).</returns>
        public override Task<ActivityInfoResponse> GetActivities(ClientToken request, ServerCallContext context)
        {
            ActivityInfoResponse lst = new ActivityInfoResponse() { Response = new MessageResponse() { ReturnValue = 0, MessageText = String.Empty } };
            try
            {
                // An unregistered caller gets an error instead of the list.
                ClientToken foundClient = _subscriptionService.GetClientToken(request);
                if (foundClient == null)
                {
                    throw new Exception("The client is not registered.");
                }
                _subscriptionService.UnregisterFaultedCallbackServices(foundClient, _channelOptions, false, false);
                // Requested activities are left out, even though they also block new requests in
                // FindConflicts.
                this.GetActivities().ToList().ForEach(x =>
                {
                    if (x.State == ActivityState.Running)
                    {
                        lst.Activities.Add(x.ActivityInfo);
                    }
                });
            }
            catch (Exception ex)
            {
                lst.Response.ReturnValue = 1;
                lst.Response.MessageText = ex.Message;
                _subscriptionService.LogWarning(String.Format("Running activities could not be determined:\n{0}", ex.Message));
            }
            return Task.FromResult(lst);
        }
    }
}
