/*
 * Client-side access to the activity manager. Subscribe opens a local net.tcp host whose callback
 * object turns the manager's starting, completed and canceled notifications into the inherited
 * ActivityStarting, ActivityCompleted and ActivityCanceled events, then registers through
 * InternalSubscribe. Each request method builds its own named-pipe channel factory to Address,
 * makes one call (passing ClientToken where the contract takes it), and disposes the factory.
 * Exceptions are recorded with SetLastError and reported as false, a null token or an empty
 * collection. The callback host lives in the inherited host field until Unsubscribe or Dispose
 * closes it.
 */
using torneTec.PlatformManagement.Service.Contracts;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;

namespace torneTec.PlatformManagement.Service.Wcf
{
    /// <summary>
    /// This class provides access to the service API of the ActivityManager.
    /// </summary>
    public sealed class ActivityManagerAccess : ActivityManagerEventAccess
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ActivityManagerAccess" /> class.
        /// </summary>
        /// <param name="client">The client.</param>
        public ActivityManagerAccess(ClientInfo client)
            : base(client)
        {
            // The base constructor runs first and sets this flag to false, so this assignment is
            // what makes this instance subscribe as a service rather than as a plain event
            // listener.
            subscribeAsService = true;
        }

        #region ActivityManagerEventAccess

        /// <inheritdoc/>
        protected override string SubscriptionAddress
        {
            // Replaces the base class's "ActivityManager/EventSubscription"; the subscription
            // configuration name stays the same as in the base.
            get { return "ActivityManager/ServiceSubscription"; }
        }

        /// <inheritdoc/>
        protected override string SubscriptionConfiguration
        {
            get { return "ActivityManagerServiceSubscription"; }
        }

        /// <summary>
        /// Subscribes this instance.
        /// </summary>
        /// <returns>
        ///   <c>true</c> on success, otherwise <c>false</c>.
        /// </returns>
        public bool Subscribe()
        {
            // retries is decremented at the top of each pass and the loop continues while it is
            // still zero or more, so up to six attempts are made: 5→4, 4→3, 3→2, 2→1, 1→0, then
            // 0→-1 ends the loop.
            var success = false;
            var retries = 5;
            var ports = new List<int>();
            do
            {
                // A fresh callback object is built on every attempt and wired to the inherited
                // handlers. Those handlers raise the public events and ignore any exception thrown
                // by a subscriber.
                ActivityManagerCallbackService callback = new ActivityManagerCallbackService(ActivityStartingHandler, ActivityCompletedHandler, ActivityCanceledHandler);
                string address = AddressHelper.GetEndpointAddress(AddressHelper.EnpointAddressType.ActivityManagerCallbackService);
                int port = 0;
                try
                {
                    retries--;
                    // GetFreeTcpPort binds a loopback listener to port 0 and stops it again. That
                    // port can be taken by someone else before Open runs, which is the case the
                    // AddressAlreadyInUseException branch retries.
                    port = AddressHelper.GetFreeTcpPort(ports);
                    string baseAddress = string.Format("net.tcp://localhost:{0}", port);
                    System.ServiceModel.ServiceHost serviceHost = new System.ServiceModel.ServiceHost(callback, new Uri(baseAddress));
                    serviceHost.AddServiceEndpoint(typeof(IActivityManagerCallbackService),
                                                   new CustomNetTcpBinding("ActivityManagerCallbackService"),
                                                   address);
                    serviceHost.Open();
                    // host and the ClientInfo addresses are only assigned after Open succeeds, so
                    // a failed attempt never leaves a half-built host or stale callback addresses
                    // behind.
                    host = serviceHost;
                    ClientInfo.BaseAddress = baseAddress;
                    ClientInfo.EndpointAddress = address;
                    success = true;
                }
                catch (System.ServiceModel.AddressAlreadyInUseException e)
                {
                    SetLastError(e);
                    // The busy port is remembered in ports, and the list is passed to the next
                    // GetFreeTcpPort call.
                    ports.Add(port);
                    Trace.WriteLine(e.Message);
                }
                catch (Exception e)
                {
                    // Any other failure ends the retries at once; success stays false, so
                    // registration below is skipped and the recorded error explains why.
                    SetLastError(e);
                    break;
                }
            } while (success == false && retries >= 0);

            if (success == true)
            {
                // Registration is attempted only once a callback host is listening, and its result
                // becomes the method's result.
                success = InternalSubscribe();
            }

            return success;
        }
        /// <summary>
        /// Requests an activity for the current client.
        /// </summary>
        /// <param name="activity">The activity.</param>
        /// <param name="token">The received activity token.</param>
        /// <returns>
        ///   <c>true</c> on success, otherwise <c>false</c>.
        /// </returns>
        public bool RequestActivity(ActivityInfo activity, out ActivityToken token)
        {
            bool success = false;
            // token is null on every failure path, including a channel that could not be created,
            // so callers can test either the return value or the token.
            token = null;
            // Clearing first means LastError afterwards describes only this call.
            ClearLastError();
            try
            {
                // The using block closes the channel and then the factory even when the call
                // throws, so each request holds a pipe connection only for its duration.
                using (var fac  = new ChannelFactoryHelper<IActivityManager>(new CustomNetNamedPipeBinding("ActivityManagerService"), new EndpointAddress(Address)))
                {
                    IActivityManager serviceAccess = fac.CreateChannel();
                    if (serviceAccess != null)
                    {
                        token = serviceAccess.RequestActivity(ClientToken, activity);
                        success = true;
                    }
                }
            }
            catch (FaultException<ActivityFault> e)
            {
                // Service faults and all other exceptions are handled the same way; both are only
                // recorded.
                SetLastError(e);
            }
            catch (Exception e)
            {
                SetLastError(e);
            }
            return success;
        }

        /// <summary>
        /// Starts the specified activity.
        /// </summary>
        /// <param name="activity">The activity.</param>
        /// <returns>
        ///   <c>true</c> on success, otherwise <c>false</c>.
        /// </returns>
        public bool StartActivity(ActivityToken activity)
        {
            bool success = false;
            ClearLastError();
            try
            {
                using (var fac = new ChannelFactoryHelper<IActivityManager>(new CustomNetNamedPipeBinding("ActivityManagerService"), new EndpointAddress(Address)))
                {
                    IActivityManager serviceAccess = fac.CreateChannel();
                    if (serviceAccess != null)
                    {
                        serviceAccess.StartActivity(activity);
                        success = true;
                    }
                }
            }
            catch (FaultException<ActivityFault> e)
            {
                SetLastError(e);
            }
            catch (Exception e)
            {
                SetLastError(e);
            }
            return success;
        }

        /// <summary>
        /// Completes the specified activity.
        /// </summary>
        /// <param name="activity">The activity.</param>
        /// <returns>
        ///   <c>true</c> on success, otherwise <c>false</c>.
        /// </returns>
        public bool CompleteActivity(ActivityToken activity)
        {
            bool success = false;
            ClearLastError();
            try
            {
                using (var fac = new ChannelFactoryHelper<IActivityManager>(new CustomNetNamedPipeBinding("ActivityManagerService"), new EndpointAddress(Address)))
                {
                    IActivityManager serviceAccess = fac.CreateChannel();
                    if (serviceAccess != null)
                    {
                        serviceAccess.CompleteActivity(activity);
                        success = true;
                    }
                }
            }
            catch (FaultException<ActivityFault> e)
            {
                SetLastError(e);
            }
            catch (Exception e)
            {
                SetLastError(e);
            }
            return success;
        }

        /// <summary>
        /// Cancels the specified activity.
        /// </summary>
        /// <param name="activity">The activity.</param>
        /// <returns>
        ///   <c>true</c> on success, otherwise <c>false</c>.
        /// </returns>
        public bool CancelActivity(ActivityToken activity)
        {
            bool success = false;
            ClearLastError();
            try
            {
                using (var fac = new ChannelFactoryHelper<IActivityManager>(new CustomNetNamedPipeBinding("ActivityManagerService"), new EndpointAddress(Address)))
                {
                    IActivityManager serviceAccess = fac.CreateChannel();
                    if (serviceAccess != null)
                    {
                        serviceAccess.CancelActivity(activity);
                        success = true;
                    }
                }
            }
            catch (FaultException<ActivityFault> e)
            {
                SetLastError(e);
            }
            catch (Exception e)
            {
                SetLastError(e);
            }
            return success;
        }

        /// <summary>
        /// Gets the activities.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <returns>Returns the list con filtered activities.</returns>
        public IEnumerable<ActivityInfo> GetActivities(Predicate<ActivityInfo> filter)
        {
            // An empty list is the result when the channel cannot be created or the call throws.
            ClearLastError();
            IEnumerable<ActivityInfo> activities = new List<ActivityInfo>();
            try
            {
                using (var fac = new ChannelFactoryHelper<IActivityManager>(new CustomNetNamedPipeBinding("ActivityManagerService"), new EndpointAddress(Address)))
                {
                    IActivityManager serviceAccess = fac.CreateChannel();
                    if (serviceAccess != null)
                    {
                        activities = serviceAccess.GetActivities();
                        if (filter != null)
                        {
                            // Where is deferred: the filter runs when the caller enumerates the
                            // result, not here. With a null filter, every activity the service
                            // returned is passed through.
                            activities = activities.Where(x => filter(x));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SetLastError(e);
            }
            return activities;
        }

        #endregion

        #region Privates

        /// <summary>
        /// Gets the address.
        /// </summary>
        /// <value>
        /// The address.
        /// </value>
        private string Address
        {
            // For example, with BaseAddress "B" this yields "B/ActivityManager".
            get { return string.Format("{0}/{1}", BaseAddress, "ActivityManager"); }
        }

        /// <summary>
        /// Gets the clients.
        /// </summary>
        /// <returns>Returns list of clients.</returns>
        public IEnumerable<ClientInfo> GetClients()
        {
            ClearLastError();
            // The same empty-list fallback as GetActivities applies; there is no filtering.
            IEnumerable<ClientInfo> info = new List<ClientInfo>();
            try
            {
                using (var fac = new ChannelFactoryHelper<IActivityManager>(new CustomNetNamedPipeBinding("ActivityManagerService"), new EndpointAddress(Address)))
                {
                    IActivityManager serviceAccess = fac.CreateChannel();
                    if (serviceAccess != null)
                    {
                        info = serviceAccess.GetClients();
                    }
                }
            }
            catch (Exception e)
            {
                SetLastError(e);
            }

            return info;
        }
        #endregion

        /// <inheritdoc/>
        public override void Dispose()
        {
            // Unsubscribe closes the callback host before the base disposal runs, and the Disposed
            // check keeps a repeated Dispose from doing this twice.
            if (Disposed == false)
            {
                Unsubscribe();
                base.Dispose();
            }
        }
    }
}
