using Grpc.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace torneTec.PlatformManagement.Service.Grpc
{
    /// <summary>
    /// Represents the gRPC service for notifying subscribed clients about the
    /// current activities.
    /// </summary>
    public partial class ActivityManager : PmActivityManager.PmActivityManagerBase, IDisposable
    {
        /// <summary>
        /// The object providing simple subscription serviecs for gRPC clients.
        /// </summary>
        private readonly SubscriptionService _subscriptionService = null;

        /// <summary>
        /// The list of activities registered for conflict detection.
        /// </summary>
        private readonly List<ActivityToken> _registeredActivities = null;

        /// <summary>
        /// An object to synchronize resources.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// An object to synchronize events.
        /// </summary>
        private readonly object _eventSyncObject = new object();

        /// <summary>
        /// An object to synchronize activities.
        /// </summary>
        private readonly object _activitySyncObject = new object();

        /// <summary>
        /// An activity counter to generate activity IDs.
        /// </summary>
        private ulong _activityCounter = 0;

        private readonly IEqualityComparer<ActivityToken> _activityComparer = null;

        /// <summary>
        /// A ActivityInfo comparer.
        /// </summary>
        private readonly ActivityInfoComparer _activityInfoComparer = new ActivityInfoComparer();

        /// <summary>
        /// A list of optional gRPC channel options.
        /// </summary>
        private List<ChannelOption> _channelOptions = new List<ChannelOption>();

        /// <summary>
        /// A flag to detect when the object has already been disposed.
        /// </summary>
        private bool _disposed = false;

        /// <summary>
        /// Initializes a new instance of the <see cref="ActivityManager"/> class.
        /// </summary>
        /// <param name="logger">The logger object.</param>
        /// <param name="channelOptions">A collection of optional gRPC channel options or <c>null</c> if not used.</param>
        public ActivityManager(IServiceLogger logger, IDictionary<string, int> channelOptions) : this(logger, channelOptions, 30)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ActivityManager"/> class.
        /// </summary>
        /// <param name="logger">The logger object.</param>
        /// <param name="channelOptions">A collection of optional gRPC channel options or <c>null</c> if not used.</param>
        /// <param name="callbackTimeout">The deadline timeout in seconds for gRPC callback function calls to registred clients.</param>
        public ActivityManager(IServiceLogger logger, IDictionary<string, int> channelOptions, int callbackTimeout)
        {
            // create the subscription service
            _subscriptionService = new SubscriptionService(logger)
            {
                RemoveClientFunctor = RemoveClient
            };
            _registeredActivities = new List<ActivityToken>();
            _activityCounter = 0;
            _activityComparer = new ActivityTokenComparer();
            CallbackTimeout = callbackTimeout;
            // add channel options if present
            if (channelOptions != null)
            {
                foreach (var name in channelOptions.Keys)
                {
                    _channelOptions.Add(new ChannelOption(name, channelOptions[name]));
                }
            }
        }

        /// <summary>
        /// Gets the deadline timeout in seconds for gRPC callback function calls to registred clients.
        /// </summary>
        public int CallbackTimeout { get; }

        /// <summary>
        /// Gets the affected items of <paramref name="activityInfo"/> as string.
        /// </summary>
        /// <param name="activityInfo">The activity information.</param>
        /// <returns>The affected items as string (if available or <see cref="String.Empty"/> otherwise).</returns>
        private string AffectedItemsAsString(ActivityInfo activityInfo)
        {
            StringBuilder outputBuilder = new StringBuilder();
            if (activityInfo != null)
            {
                if (activityInfo.CheckAffectedItems && activityInfo.AffectedItems != null && activityInfo.AffectedItems.Count > 0)
                {
                    outputBuilder.Append("(");
                    activityInfo.AffectedItems.Keys.ToList().ForEach(item =>
                    {
                        outputBuilder.Append(item);
                        outputBuilder.Append(",");
                    });
                    outputBuilder.Remove(outputBuilder.Length - 1, 1);
                    outputBuilder.Append(")");
                }
            }
            return outputBuilder.ToString();
        }

        /// <summary>
        /// Gets the affected items of <paramref name="activityToken"/> as string.
        /// </summary>
        /// <param name="activityToken">The activity token.</param>
        /// <returns>The affected items as string (if available or <see cref="String.Empty"/> otherwise).</returns>
        private string AffectedItemsAsString(ActivityToken activityToken)
        {
            if (activityToken != null)
            {
                return AffectedItemsAsString(activityToken.ActivityInfo);
            }
            return String.Empty;
        }

        /// <summary>
        /// Informs all subscribed clients about a changed state of a single activity.
        /// </summary>
        /// <param name="activity">The <c>ActivityToken</c>.</param>
        /// <param name="state">The new <c>ActivityState</c>.</param>
        private void OnActivityStateChanged(ActivityToken activity, ActivityState state)
        {
            List<ActivityToken> activities = new List<ActivityToken>() { activity };
            OnActivitiesStateChanged(activities, state);
        }

        /// <summary>
        /// Looks for the given <c>ActivityToken</c> in the list of registered activities.
        /// </summary>
        /// <param name="activity">The <c>ActivityToken</c> to find.</param>
        /// <returns>The corresponding <c>ActivityToken</c> instance if found.</returns>
        private ActivityToken GetRegisteredActivity(ActivityToken activity)
        {
            var registeredActivity = GetActivities().FirstOrDefault(obj => _activityComparer.Equals(obj, activity));
            if (registeredActivity == null)
            {
                throw new Exception("The ActivityToken is not registered.");
            }
            return registeredActivity;
        }

        /// <summary>
        /// Finds all registered activities that conflict with <paramref name="newActivity"/> based on comparison of their affected items.
        /// </summary>
        /// <param name="newActivity">The new activity to be checked for conflicts.</param>
        /// <returns>A list of conflict activities (if any) or an empty list otherwise.</returns>
        private IEnumerable<ActivityToken> FindConflicts(ActivityInfo newActivity)
        {
            List<ActivityToken> conflictingActivities = new List<ActivityToken>();
            GetActivities().ToList().ForEach(activity =>
            {
                if (_activityInfoComparer.Conflicting(newActivity, activity.ActivityInfo))
                {
                    conflictingActivities.Add(activity);
                }
            });
            return conflictingActivities;
        }

        /// <summary>
        /// Performs a synchronized call on a registered client.
        /// </summary>
        /// <param name="obj">The <c>KeyValuePair</c> instance holding the <c>ClientToken</c> and the list of <c>ActivityToken</c> to be used in the call.</param>
        private void SyncActivitiesStateChanged(Object obj)
        {
            KeyValuePair <ClientToken, List<ActivityToken>> keyValuePair = (KeyValuePair<ClientToken, List<ActivityToken>>)obj;
            ClientToken client = keyValuePair.Key;
            try
            {
                using (ChannelHelper ch = new ChannelHelper(_channelOptions.Any() ? new Channel(client.ClientInfo.Address, ChannelCredentials.Insecure, _channelOptions) : new Channel(client.ClientInfo.Address, ChannelCredentials.Insecure), client.ClientInfo.Name, _subscriptionService.LogWarning))
                {
                    // get null checked channel
                    var channel = ch.WrappedChannel;
                    PmActivityManagerCallback.PmActivityManagerCallbackClient pmActivityManagerCallback = new PmActivityManagerCallback.PmActivityManagerCallbackClient(channel);
                    foreach (ActivityToken activityToken in keyValuePair.Value)
                    {
                        String callbackName = String.Empty;
                        try
                        {
                            switch (activityToken.State)
                            {
                                case ActivityState.Running:
                                    callbackName = "ActivityStarting";
                                    pmActivityManagerCallback.ActivityStarting(activityToken.ActivityInfo, null, DateTime.UtcNow.AddSeconds(this.CallbackTimeout), default(System.Threading.CancellationToken));
                                    break;
                                case ActivityState.Canceled:
                                    callbackName = "ActivityCanceled";
                                    pmActivityManagerCallback.ActivityCanceled(activityToken.ActivityInfo, null, DateTime.UtcNow.AddSeconds(this.CallbackTimeout), default(System.Threading.CancellationToken));
                                    break;
                                case ActivityState.Completed:
                                    callbackName = "ActivityFinished";
                                    pmActivityManagerCallback.ActivityFinished(activityToken.ActivityInfo, null, DateTime.UtcNow.AddSeconds(this.CallbackTimeout), default(System.Threading.CancellationToken));
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                            String clientName = String.Empty;
                            if (!String.IsNullOrEmpty(client.ClientInfo.Name))
                            {
                                clientName = client.ClientInfo.Name;
                            }
                            _subscriptionService.LogWarning(String.Format("Calling {0} on client {1} caused an exception:\n{2}", callbackName, clientName, ex.Message));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _subscriptionService.LogWarning(String.Format("Connection to client {0} could not be established:\n{1}", (String.IsNullOrEmpty(client.ClientInfo.Name) ? String.Empty : client.ClientInfo.Name), ex.Message));
            }
        }

        /// <summary>
        /// Publishes a non-synchronized call on a registered client.
        /// </summary>
        /// <param name="obj">The <c>KeyValuePair</c> instance holding the <c>ClientToken</c> and the list of <c>ActivityToken</c> to be used in the call.</param>
        private void PublishActivitiesStateChanged(Object obj)
        {
            KeyValuePair<ClientToken, List<ActivityToken>> keyValuePair = (KeyValuePair<ClientToken, List<ActivityToken>>)obj;
            ClientToken client = keyValuePair.Key;
            try
            {
                using (ChannelHelper ch = new ChannelHelper(_channelOptions.Any() ? new Channel(client.ClientInfo.Address, ChannelCredentials.Insecure, _channelOptions) : new Channel(client.ClientInfo.Address, ChannelCredentials.Insecure), client.ClientInfo.Name, _subscriptionService.LogWarning))
                {
                    // get null checked channel
                    var channel = ch.WrappedChannel;
                    // obtain the client stub
                    PmActivityManagerEvents.PmActivityManagerEventsClient pmActivityManagerEvents = new PmActivityManagerEvents.PmActivityManagerEventsClient(channel);
                    foreach (ActivityToken activityToken in keyValuePair.Value)
                    {
                        String callbackName = String.Empty;
                        try
                        {
                            switch (activityToken.State)
                            {
                                case ActivityState.Running:
                                    callbackName = "ActivityStarting";
                                    pmActivityManagerEvents.ActivityStarting(activityToken.ActivityInfo, null, DateTime.UtcNow.AddSeconds(this.CallbackTimeout), default(System.Threading.CancellationToken));
                                    break;
                                case ActivityState.Canceled:
                                    callbackName = "ActivityCanceled";
                                    pmActivityManagerEvents.ActivityCanceled(activityToken.ActivityInfo, null, DateTime.UtcNow.AddSeconds(this.CallbackTimeout), default(System.Threading.CancellationToken));
                                    break;
                                case ActivityState.Completed:
                                    callbackName = "ActivityFinished";
                                    pmActivityManagerEvents.ActivityFinished(activityToken.ActivityInfo, null, DateTime.UtcNow.AddSeconds(this.CallbackTimeout), default(System.Threading.CancellationToken));
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                            String clientName = String.Empty;
                            if (!String.IsNullOrEmpty(client.ClientInfo.Name))
                            {
                                clientName = client.ClientInfo.Name;
                            }
                            _subscriptionService.LogWarning(String.Format("Calling {0} on client {1} caused an exception:\n{2}", callbackName, clientName, ex.Message));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _subscriptionService.LogWarning(String.Format("Connection to client {0} could not be established:\n{1}", (String.IsNullOrEmpty(client.ClientInfo.Name) ? String.Empty : client.ClientInfo.Name), ex.Message));
            }
        }

        /// <summary>
        /// Informs all subscribed clients about activity information changes.
        /// </summary>
        /// <param name="activities">The list of <c>ActivityToken</c>.</param>
        /// <param name="state">The new <c>ActivityState</c>.</param>
        private void OnActivitiesStateChanged(IEnumerable<ActivityToken> activities, ActivityState state)
        {
            Dictionary<ClientToken, List<ActivityToken>> clientActivities = new Dictionary<ClientToken, List<ActivityToken>>();
            Int32 numClientCalls = 0;
            // runs only on non orphaned activities
            foreach (var activity in activities)
            {
                activity.State = state;
                ClientTokenComparer clientComparer = new ClientTokenComparer();
                foreach (var client in _subscriptionService.GetClients())
                {
                    if (!clientComparer.Equals(activity.Owner, client))
                    {
                        if (!clientActivities.ContainsKey(client))
                        {
                            clientActivities.Add(client, new List<ActivityToken>());
                            numClientCalls++;
                        }
                        clientActivities[client].Add(activity);
                    }
                }
            }
            // inform all clients
            if (clientActivities.Count > 0)
            {
                Task[] tasks = null;
                int idx = 0;
                if (numClientCalls > 0)
                {
                    tasks = new Task[numClientCalls];
                }
                foreach (var client in clientActivities.Keys)
                {
                    if (client.ClientInfo.RegisterforEventsOnly)
                    {
                        Task.Factory.StartNew(PublishActivitiesStateChanged, new KeyValuePair<ClientToken, List<ActivityToken>>(client, clientActivities[client]));
                    }
                    else
                    {
                        tasks[idx++] = Task.Factory.StartNew(SyncActivitiesStateChanged, new KeyValuePair<ClientToken, List<ActivityToken>>(client, clientActivities[client]));
                    }
                }
                if (tasks != null)
                {
                    Task.WaitAll(tasks.Where(task => task != null).ToArray());
                }
            }
        }

        /// <summary>
        /// Removes all orphaned activities, i.e. activities whose owners do not exist anymore.
        /// </summary>
        /// <returns>The list of orphaned <c>ActivityToken</c> instances if existing.</returns>
        private List<ActivityToken> RemoveOrphanedActvities()
        {
            List<ActivityToken> orphanedActivities = new List<ActivityToken>(GetActivities().Where(activity => _subscriptionService.GetClientToken(activity.Owner) == null));
            orphanedActivities.ForEach(activity =>
            {
                RemoveActivity(activity);
            });
            return orphanedActivities;
        }

        /// <summary>
        /// Removes the given activity.
        /// </summary>
        /// <param name="activity">The activity to be removed.</param>
        /// <returns><c>true</c> if the activity has been removed successfully, <c>false</c> otherwise.</returns>
        private Boolean RemoveActivity(ActivityToken activity)
        {
            lock (_activitySyncObject)
            {
                return _registeredActivities.Remove(activity);
            }
        }

        /// <summary>
        /// Adds the given activity.
        /// </summary>
        /// <param name="activity">The activity to be added.</param>
        private void AddActivity(ActivityToken activity)
        {
            lock (_activitySyncObject)
            {
                _registeredActivities.Add(activity);
            }
        }

        /// <summary>
        /// Gets all registered activities.
        /// </summary>
        /// <returns>An enumererable of <c>ActivityToken</c> instances.</returns>
        private IEnumerable<ActivityToken> GetActivities()
        {
            lock (_activitySyncObject)
            {
                var activities = new List<ActivityToken>(_registeredActivities);
                return activities;
            }
        }

        /// <summary>
        /// Handles client removal of the given <c>ClientToken</c>.
        /// </summary>
        /// <param name="client">The <c>ClientToken</c> for which all running activities are to be removed.</param>
        private void RemoveClient(ClientToken client)
        {
            List<ActivityToken> orphanedActivities = RemoveOrphanedActvities();
            if (orphanedActivities != null)
            {
                orphanedActivities.ForEach(obj =>
                {
                    _subscriptionService.LogInfo(String.Format("The activity {0}{1} has been canceled for client {2}.", Enum.GetName(typeof(Activity), obj.ActivityInfo.ID), AffectedItemsAsString(obj), obj.Owner.ClientInfo.Name));
                });
                OnActivitiesStateChanged(orphanedActivities.Where(activity => activity.State == ActivityState.Running), ActivityState.Canceled);
            }
        }
    }
}
