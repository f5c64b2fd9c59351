using System;
using System.ServiceModel;
using torneTec.PlatformManagement.Service.Contracts;
using System.Diagnostics;

namespace torneTec.PlatformManagement.Service.Wcf
{
    /// <summary>
    /// Abstract class that core components, which need to access services, can use to minimize the effort to implement 
    /// client functionality (i.e. to connect, to subscribe and to send notifications).
    /// </summary>
    public abstract class ServiceAccessBase : IDisposable
    {
        /// <summary>
        /// Disposed flag
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// Clients subscription token
        /// </summary>
        private ClientToken token = null;

        /// <summary>
        /// Client infomation structure.
        /// </summary>
        private ClientInfo client;

        /// <summary>
        /// Error object containing last occurred error.
        /// </summary>
        private Exception lastError;

        /// <summary>
        /// Flag to decide if service subscription (core components) or event subscription (non-core components) must be used.
        /// </summary>
        protected bool subscribeAsService = false;

        /// <summary>
        /// Abstract property containing detailed subscription address.
        /// </summary>
        protected abstract string SubscriptionAddress { get; }

        /// <summary>
        /// Abstract property containing detailed subscription configuration.
        /// </summary>
        protected abstract string SubscriptionConfiguration { get; }
        
        /// <summary>
        /// Creates an new instance of the ServiceAccessBase class.
        /// </summary>
        /// <param name="client">Client information used for service subscription</param>
        public ServiceAccessBase(ClientInfo client)
        {
            // The passed ClientInfo is kept by reference, so stamping the process id here also
            // changes the caller's object.
            this.client = client;
            this.client.ProcessID = System.Diagnostics.Process.GetCurrentProcess().Id;
        }

        /// <summary>
        /// Protected property returning clients subscription token that identifies the client .
        /// </summary>
        protected ClientToken ClientToken
        {
            get { return this.token; }
        }

        /// <summary>
        /// Protected property returning clients information.
        /// </summary>
        protected ClientInfo ClientInfo
        {
            get { return this.client; }
        }

        /// <summary>
        /// Protected property returning services base address.
        /// </summary>
        protected string BaseAddress
        {
            // Subscription endpoints are built as this base plus "/" plus SubscriptionAddress,
            // always on the local named pipe transport.
            get { return String.Format("net.pipe://localhost/PlatformManagement/Services"); }
        }

        /// <summary>
        /// Protected method to subscribe client to service endpoint based on subscription address and configuration.
        /// </summary>
        /// <returns>True if client has subscribed successful</returns>
        protected bool InternalSubscribe()
        {
            bool successful = true;
            // Subscribing again while a token is held makes no call and reports success, so a
            // second subscribe is a no-op.
            if (this.token == null)
            {
                try
                {
                    this.lastError = null;

                    string endPointAddress = String.Format("{0}/{1}", this.BaseAddress, this.SubscriptionAddress);
                    // The choice of contract decides the subscription kind: core components
                    // subscribe as a service, all others as event listeners.
                    if (this.subscribeAsService)
                    {
                        // The factory is disposed right after the call; only the returned token
                        // outlives it and later identifies this client.
                        using (var factory = new ChannelFactoryHelper<IPmServiceSubscription>(new CustomNetNamedPipeBinding(this.SubscriptionConfiguration), new EndpointAddress(endPointAddress)))
                        {
                            var channel = factory.CreateChannel();
                            this.token = channel.Subscribe(this.client);
                        }
                    }
                    else
                    {
                        using (var factory = new ChannelFactoryHelper<IPmServiceEventSubscription>(new CustomNetNamedPipeBinding(this.SubscriptionConfiguration), new EndpointAddress(endPointAddress)))
                        {
                            var channel = factory.CreateChannel();
                            this.token = channel.Subscribe(this.client);
                        }
                    }
                }
                catch (FaultException<SubscriptionFault> ex)
                {
                    // On any failure the token stays null, so a later call retries the
                    // subscription, and the cause is kept for GetLastError.
                    this.SetLastError(ex);
                    this.token = null;
                    successful = false;
                }
                catch (Exception ex)
                {
                    this.SetLastError(ex);
                    this.token = null;
                    successful = false;
                }
            }
            return successful;
        }

        /// <summary>
        /// Protected method to unsubscribe client from service endpoint based on subscription address and configuration.
        /// </summary>
        protected void InternalUnsubscribe()
        {
            if (this.token != null)
            {
                try
                {
                    this.lastError = null;

                    // The token is copied first because the finally block clears the field
                    // whatever the call outcome.
                    ClientToken tmpToken = this.token;
                    string endPointAddress = String.Format("{0}/{1}", this.BaseAddress, this.SubscriptionAddress);
                    if (this.subscribeAsService)
                    {
                        using (var factory = new ChannelFactoryHelper<IPmServiceSubscription>(new CustomNetNamedPipeBinding(this.SubscriptionConfiguration), new EndpointAddress(endPointAddress)))
                        {
                            var channel = factory.CreateChannel();
                            channel.Unsubscribe(tmpToken);
                        }
                    }
                    else
                    {
                        using (var factory = new ChannelFactoryHelper<IPmServiceEventSubscription>(new CustomNetNamedPipeBinding(this.SubscriptionConfiguration), new EndpointAddress(endPointAddress)))
                        {
                            var channel = factory.CreateChannel();
                            channel.Unsubscribe(tmpToken);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failed unsubscribe is only recorded; the token is still dropped, so the
                    // client counts as unsubscribed locally.
                    this.SetLastError(ex);
                }
                finally
                {
                    // Clearing the token here lets InternalSubscribe start a fresh subscription
                    // afterwards.
                    this.token = null;
                }
            }
        }

        /// <summary>
        /// Protected method to clear last occurred error.
        /// </summary>
        protected void ClearLastError()
        {
            this.lastError = null;
        }

        /// <summary>
        /// Protected method to set last occurred error.
        /// </summary>
        /// <param name="error">Error object containing last occurred error</param>
        protected void SetLastError(Exception error)
        {
            this.lastError = error;
        }

        /// <summary>
        /// Public method to ask for last occurred error.
        /// </summary>
        /// <returns>Error object containing last occurred error or null if no error occurred.</returns>
        public Exception GetLastError()
        {
            return this.lastError;
        }

        /// <summary>
        /// Public property if this instance is disposed.
        /// </summary>
        public bool Disposed
        {
            get { return this.disposed; }
            protected set { this.disposed = value; }
        }

        #region IDisposable Members

        /// <summary>
        /// Releases all client hold installations.
        /// </summary>
        public virtual void Dispose()
        {
            // Only the flag is set; an active subscription is not released here, so derived
            // classes must unsubscribe before or while overriding this.
            if (!this.Disposed)
            {
                this.Disposed = true;
            }
        }

        #endregion

    }
}
