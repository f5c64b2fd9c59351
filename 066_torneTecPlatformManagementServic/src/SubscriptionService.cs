/*
 * Base for a subscription service that tracks connected clients and forwards their registration to
 * a gRPC-side service. Derived classes supply the client store and the gRPC calls through the
 * abstract members, and this class builds removal, stale-client cleanup, lookup and logging on top
 * of them. Each removal done here passes through UnregisterInternal, which drops the client from
 * the store and raises ClientRemoved. The handler the constructor attaches to ClientRemoved also
 * deletes the client's entry in ClientProcessInfo. Failures during Unsubscribe reach the caller as
 * FaultException<SubscriptionFault>.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using torneTec.PlatformManagement.Service.Contracts;

namespace torneTec.PlatformManagement.Service
{
    public abstract class SubscriptionService : IPmServiceSubscription
    {
        #region Attributes

        /// <summary>
        /// Starts at 0, and CreateClientId pre-increments it, so the first ID handed out is 1.
        /// </summary>
        private ulong clientCounter = 0;
        private readonly ClientTokenComparer clientComparer = new ClientTokenComparer();
        private readonly IServiceLogger _serviceLogger;

        /// <summary>
        /// Keyed with the dictionary's default equality, not ClientComparer, so a lookup needs the
        /// stored token instance or one equal by ClientToken's own Equals. Item2 is compared with a
        /// process start time; this class only reads and removes entries.
        /// </summary>
        private readonly Dictionary<ClientToken, Tuple<int, DateTime>> _clientProcessInfo;

        #endregion

        #region Properties

        protected abstract string EndpointAddress { get; }
        protected abstract IEnumerable<ClientToken> GetClients();
        protected abstract void RemoveClient(ClientToken client);
        protected abstract IEnumerable<ClientToken> GetFaultedClients();
        protected abstract ClientToken RegisterAtGrpcService(ClientInfo clientInfo, bool registerForEventsOnly);
        protected abstract void UnregisterFromGrpcService(ClientToken client);

        protected IEqualityComparer<ClientToken> ClientComparer { get { return this.clientComparer; } }
        #endregion

        #region Construction

        public SubscriptionService(IServiceLogger logger)
        {
            _serviceLogger = logger;
            _clientProcessInfo = new Dictionary<ClientToken, Tuple<int, DateTime>>();
            // Subscribed here so each client removed through UnregisterInternal also loses its
            // process info entry; removing a missing key just returns false.
            ClientRemoved += ActivityManager_ClientRemoved;
        }

        private void ActivityManager_ClientRemoved(ClientToken obj)
        {
            ClientProcessInfo.Remove(obj);
        }

        #endregion

        #region Methods

        protected Dictionary<ClientToken, Tuple<int, DateTime>> ClientProcessInfo => _clientProcessInfo;
        protected event Action<ClientToken> ClientRemoved;

        private void OnClientRemoved(ClientToken client)
        {
            ClientRemoved?.Invoke(client);
        }

        protected void LogInfo(string message)
        {
            if(_serviceLogger != null && !string.IsNullOrEmpty(message))
            {
                _serviceLogger.LogInfo(message);
            }
        }

        protected void LogWarning(string message)
        {
            if(_serviceLogger != null && !string.IsNullOrEmpty(message))
            {
                _serviceLogger.LogWarning(message);
            }
        }

        protected void LogError(string message)
        {
            if(_serviceLogger != null && !string.IsNullOrEmpty(message))
            {
                _serviceLogger.LogError(message);
            }
        }

        protected void UnregisterInternal(ClientToken client)
        {
            try
            {
                // The finally block runs on both paths, so the client leaves the store and
                // ClientRemoved fires even when the gRPC call throws; the catch only logs a
                // warning.
                UnregisterFromGrpcService(client);
            }
            catch (Exception ex)
            {
                string name = client.ClientInfo.Name ?? string.Empty;

                LogWarning(string.Format("The client {0} has not been unregistered properly:\n{1}", name, ex.Message));
                return;
            }
            finally
            {
                RemoveClient(client);
                OnClientRemoved(client);
            }
        }


        /// <summary>
        /// Workaround to detect staled/obsolete client entries caused by abnormal / ungraceful termination of the client application by end-user.
        ///  
        /// Detect duplicate process ids and check the process start time. If the start times differ, the client process has exited previously without 
        /// unsubscribing from this service.
        /// </summary>
        /// <param name="clientProcess"></param>
        protected void DetectObsoleteClientsByDuplicateProcessIDAndEliminateThem(ClientInfo clientInfo, Process clientProcess)
        {
            var obsoleteClients = new List<ClientToken>();
            // Read before the loop and outside any try, so an exception from StartTime reaches the
            // caller.
            var procStartTime = clientProcess.StartTime;

            foreach(var activeClient in GetClients())
            {
                if(activeClient.ClientInfo.ProcessID == clientInfo.ProcessID)
                {
                    try
                    {
                        if(this._clientProcessInfo.TryGetValue(activeClient, out Tuple<int, DateTime> storedClientInfo))
                        {
                            LogInfo(string.Format("Duplicate process id detected: {0}; checking process start times...", clientInfo.ProcessID));

                            // The same process ID with a different recorded start time means a new
                            // process reuses the ID. Stored 10:00:00 against current 10:05:00
                            // marks the old entry obsolete. Clients without a stored entry are
                            // kept.
                            if(!DateTime.Equals(storedClientInfo.Item2, procStartTime))
                            {
                                obsoleteClients.Add(activeClient);
                                LogError(string.Format("The client {0} with id {1} must have been exited; it's going to be removed",
                                    activeClient.ClientInfo.Name, activeClient.ID));
                            }
                            else
                            {
                                LogInfo(string.Format("Process start times are equal, everything ok."));
                            }
                        }
                    }
                    catch(ArgumentException)
                    {
                    }
                    catch(Exception)
                    {
                        // something else happened -> nothing to do
                    }
                }
            }

            // Removal happens only after the loop, so the store behind GetClients is not changed
            // while its sequence is being enumerated.
            foreach(var client in obsoleteClients)
            {
                this.UnregisterInternal(client);
            }
        }

        protected void UnregisterFaultedCallbackServices()
        {
            foreach(var faultedClient in this.GetFaultedClients())
            {
                this.UnregisterInternal(faultedClient);
            }
        }

        protected ulong CreateClientId()
        {
            return ++this.clientCounter;
        }

        protected void ThrowSubscriptionFault(string message)
        {
            LogError(message);
            var fault = new SubscriptionFault() { Message = message };

            // Always throws, so code after a call to this method does not run.
            throw new FaultException<SubscriptionFault>(fault);
        }

        protected void PrintRegisteredClients()
        {
            try
            {
                var clientList = this.GetClients();

                // Nothing is logged when there are no clients. A NullReferenceException, for
                // example from a client without ClientInfo, drops the whole message.
                if(clientList.Any())
                {
                    string message = "Currently subscribed:";
                    foreach(var client in clientList)
                    {
                        message += string.Format("\nClient '{0}' (ID: {1}, process ID: {2})",
                            client.ClientInfo.Name, client.ID, client.ClientInfo.ProcessID);
                    }
                    LogInfo(message);
                }
            }
            catch(NullReferenceException)
            {
            }
        }

        protected ClientToken GetClientToken(ClientToken client)
        {
            var registeredClients = default(IEnumerable<ClientToken>);
            try
            {
                registeredClients = this.GetClients();
            }
            catch(Exception ex)
            {
                LogWarning(string.Format("Registered clients could not be determined:\n{0}", ex.Message));
            }

            if(registeredClients == null)
            {
                return null;
            }
            
            // Matches with ClientComparer and returns the stored instance, which can differ from
            // the passed token. Returns null when nothing matches or the client list could not be
            // read.
            return registeredClients.FirstOrDefault(x => this.ClientComparer.Equals(x, client));
        }
        #endregion

        #region Operations

        protected void Unregister(ClientToken clientToken)
        {
            // Faulted clients are purged first, even when the call then fails on a null or unknown
            // token.
            this.UnregisterFaultedCallbackServices();

            if(clientToken == null)
            {
                // no exception treatment required here because all idle client callback services will be removed
                throw new Exception(string.Format("The ClientToken could not be received."));
            }

            var registeredClientToken = this.GetClientToken(clientToken);

            if(registeredClientToken == null)
            {
                // no exception treatment required here because all idle client callback services will be removed
                throw new Exception(string.Format("Client is not registered, probably already unregistered before due connection fault."));
            }

            // Uses the registered instance rather than the caller's token, so RemoveClient and the
            // ClientProcessInfo removal see the stored object.
            this.UnregisterInternal(registeredClientToken);
        }
        #endregion

        #region IPmServiceSubscription Members

        public virtual ClientToken Subscribe(ClientInfo clientInfo)
        {
            // Registers the client for full service use rather than events only; the derived class
            // builds the returned token.
            return this.RegisterAtGrpcService(clientInfo, false);
        }

        public virtual void Unsubscribe(ClientToken clientToken)
        {
            var clientName = string.Empty;
            if(clientToken != null && clientToken.ClientInfo != null && !string.IsNullOrEmpty(clientToken.ClientInfo.Name))
                clientName = clientToken.ClientInfo.Name;

            // Name and process ID are captured before Unregister so the messages still have them;
            // missing values become an empty name and 0.
            var processId = clientToken?.ClientInfo?.ProcessID ?? 0;

            try
            {
                this.Unregister(clientToken);
                LogInfo(string.Format("The client '{0}' has been unregistered from service subscription (ID: {1}, process ID: {2}).",
                    clientName, clientToken.ID, processId));
            }
            catch(Exception ex)
            {
                // Turns any failure, including the plain Exceptions thrown by Unregister, into a
                // SubscriptionFault that is logged and thrown.
                ThrowSubscriptionFault(string.Format("The client '{0}' with process id {1} has not been unregistered properly from service subscription:\n{2}",
                    clientName,processId, ex.Message));
            }
        }

        #endregion
    }
}
