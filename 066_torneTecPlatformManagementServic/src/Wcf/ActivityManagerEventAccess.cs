using torneTec.PlatformManagement.Service.Contracts;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.ServiceModel;

namespace torneTec.PlatformManagement.Service.Wcf
{
    /// <summary>
    /// This class provides access to the events of the ActivityManager.
    /// </summary>
    public class ActivityManagerEventAccess : ServiceAccessBase
    {
        /// <summary>
        /// The host of the callback endpoint.
        /// </summary>
        protected ServiceHost host;

        #region Publics

        /// <summary>
        /// Occurs when activity starting.
        /// </summary>
        public event EventHandler<ActivityEventArgs> ActivityStarting;

        /// <summary>
        /// Occurs when activity completed.
        /// </summary>
        public event EventHandler<ActivityEventArgs> ActivityCompleted;

        /// <summary>
        /// Occurs when activity canceled.
        /// </summary>
        public event EventHandler<ActivityEventArgs> ActivityCanceled;

        /// <summary>
        /// Initializes a new instance of the <see cref="ActivityManagerEventAccess" /> class.
        /// </summary>
        /// <param name="client">The client.</param>
        public ActivityManagerEventAccess(ClientInfo client)
            : base(client)
        {
            // Event-only subscriber; derived service accesses overwrite this flag in their own
            // constructors.
            subscribeAsService = false;
        }

        /// <summary>
        /// Subscribes this instance.
        /// </summary>
        /// <returns> <c>true</c> on success, otherwise <c>false</c>. </returns>
        public bool Subscribe()
        {
            // Same retry loop as the service variant, up to six attempts, but it hosts
            // IActivityManagerEvents under the "ActivityManagerEvents" address.
            var success = false;
            var retries = 5;
            var ports = new List<int>();
            do
            {
                ActivityManagerEventClient callback = new ActivityManagerEventClient(ActivityStartingHandler, ActivityCompletedHandler, ActivityCanceledHandler);
                string address = AddressHelper.GetEndpointAddress(AddressHelper.EnpointAddressType.ActivityManagerEvents);
                int port = 0;
                try
                {
                    retries--;
                    port = AddressHelper.GetFreeTcpPort(ports);
                    string baseAddress = string.Format("net.tcp://localhost:{0}", port);
                    System.ServiceModel.ServiceHost serviceHost = new System.ServiceModel.ServiceHost(callback, new Uri(baseAddress));
                    serviceHost.AddServiceEndpoint(typeof(IActivityManagerEvents),
                                                   new CustomNetTcpBinding("ActivityManagerEvents"),
                                                   address);
                    serviceHost.Open();
                    // host is shared with derived classes so that Unsubscribe closes whichever
                    // callback host was opened.
                    host = serviceHost;
                    ClientInfo.BaseAddress = baseAddress;
                    ClientInfo.EndpointAddress = address;
                    success = true;
                }
                catch (System.ServiceModel.AddressAlreadyInUseException e)
                {
                    SetLastError(e);
                    ports.Add(port);
                    Trace.WriteLine(e.Message);
                }
                catch (Exception e)
                {
                    SetLastError(e);
                    break;
                }
            } while (success == false && retries >= 0);

            if (success == true)
            {
                success = InternalSubscribe();
            }

            return success;
        }

        /// <summary>
        /// Unsubscribes this instance.
        /// </summary>
        public void Unsubscribe()
        {
            // The service is told to stop calling back before the host closes. A failure closing
            // the host is recorded, not thrown, so Dispose continues.
            InternalUnsubscribe();

            if (host != null)
            {
                try
                {
                    host.Close();
                }
                catch (Exception e)
                {
                    SetLastError(e);
                }
            }
        }

        #endregion

        #region ServiceAccessBase Members

        /// <inheritdoc/>
        protected override string SubscriptionAddress
        {
            get { return "ActivityManager/EventSubscription"; }
        }

        /// <inheritdoc/>
        protected override string SubscriptionConfiguration
        {
            get { return "ActivityManagerServiceSubscription"; }
        }

        #endregion

        #region Privates

        protected void ActivityStartingHandler(ActivityInfo activity)
        {
            // raise the associated event
            OnEvent(ActivityStarting, new ActivityEventArgs(activity));
        }

        protected void ActivityCompletedHandler(ActivityInfo activity)
        {
            // raise the associated event
            OnEvent(ActivityCompleted, new ActivityEventArgs(activity));
        }

        protected void ActivityCanceledHandler(ActivityInfo activity)
        {
            // raise the associated event
            OnEvent(ActivityCanceled, new ActivityEventArgs(activity));
        }

        // Raise event in context of calling thread (without exceptions)
        protected void OnEvent(EventHandler<ActivityEventArgs> handler, ActivityEventArgs args)
        {
            // Each subscriber is called separately and its exceptions are swallowed, so one
            // failing sink neither stops the rest nor faults the incoming WCF callback.
            if (handler != null)
            {
                // don't really care about multi threading or such, 
                // because within a separate processes only/typically one subscriber
                foreach (EventHandler<ActivityEventArgs> sink in handler.GetInvocationList())
                {
                    try
                    {
                        sink(this, args);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        #endregion

        /// <inheritdoc/>
        public override void Dispose()
        {
            // Same ordering as the derived class: close the callback host, then dispose the base.
            if (Disposed == false)
            {
                Unsubscribe();
                base.Dispose();
            }
        }
    }
}
