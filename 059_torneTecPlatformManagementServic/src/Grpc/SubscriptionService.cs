/*
 * Keeps the registry of gRPC clients that subscribe to the service. Subscribe checks the caller's
 * process, assigns a new ID, and stores a copy of its ClientInfo together with the process start
 * time. Unsubscribe and UnregisterAll take clients out again. Before each subscribe or
 * unsubscribe, GetFaultedClients scans the registry for clients whose process has exited (and, if
 * asked, whose channel cannot connect), and UnregisterInternal removes them. The client list and
 * the ID counter share one lock, and the process-info map has its own. Each removal through
 * UnregisterInternal raises ClientRemoved, whose handler drops the matching process-info entry.
 * Callers read the registry through GetClients, which hands out copies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Grpc.Core;
using System.Diagnostics;

namespace torneTec.PlatformManagement.Service.Grpc
{
    /// <summary>
    /// A class to facilitate dynamically subscribe / unsubscribe gRPC clients to/from the PM service gRPC endpoint.
    /// </summary>
    public class SubscriptionService
    {
        /// <summary>
        /// Incremented under a lock, so IDs stay unique even when Subscribe calls run
        /// concurrently. The first ID issued is 1.
        /// </summary>
        private ulong _clientCounter;
        /// <summary>
        /// Guards both _registeredClients and _clientCounter, so list membership and ID assignment
        /// change under the same lock.
        /// </summary>
        private readonly object _clientSyncObject = new object();
        private readonly IServiceLogger _serviceLogger;
        /// <summary>
        /// Maps a client ID to (process ID, process start time), recorded at subscribe time. If a
        /// later subscriber has the same process ID but a different start time, the old
        /// registration is treated as stale. Guarded by _procInfoSyncObject.
        /// </summary>
        private readonly Dictionary<ulong, Tuple<int, DateTime>> _clientProcessInfo;
        private readonly List<ClientToken> _registeredClients;
        /// <summary>
        /// Holds clients whose channel failed a connection check in a pass that did not
        /// unsubscribe. A later pass with unsubscribeUnavailable set unregisters those that fail
        /// again, then empties the set.
        /// </summary>
        private readonly HashSet<ClientToken> _suspectedClients;
        private readonly ClientTokenComparer _clientComparer = new ClientTokenComparer();

        protected IEqualityComparer<ClientToken> ClientComparer { get { return _clientComparer; }  }
        private readonly object _procInfoSyncObject = new object();

        public SubscriptionService(IServiceLogger logger)
        {
            _serviceLogger = logger;
            _registeredClients = new List<ClientToken>();
            _suspectedClients = new HashSet<ClientToken>(new ClientTokenComparer());
            _clientProcessInfo = new Dictionary<ulong, Tuple<int, DateTime>>();
            // Attaching the handler here ties process-info cleanup to every removal that goes
            // through OnClientRemoved.
            ClientRemoved += ClientRemovedHandler;
        }

        private void ClientRemovedHandler(ClientToken client)
        {
            // Takes the process-info lock rather than the client lock, because the entry lives in
            // _clientProcessInfo.
            lock (_procInfoSyncObject)
            {
                Tuple<int, DateTime> processInfo;
                if (ClientProcessInfo.TryGetValue(client.ID, out processInfo))
                { ClientProcessInfo.Remove(client.ID); }
            }
        }

        protected Dictionary<ulong, Tuple<int, DateTime>> ClientProcessInfo
        {
            get
            {
                return _clientProcessInfo;
            }
        }

        private bool TryGetClientProcessInfo(ulong key, out Tuple<int, DateTime> value)
        {
            lock (_procInfoSyncObject)
            {
                return _clientProcessInfo.TryGetValue(key, out value);
            }
        }

        private void AddClientProcessInfo(ulong key, Tuple<int, DateTime> procInfo)
        {
            lock (_procInfoSyncObject)
            {
                _clientProcessInfo[key] = procInfo;
            }
        }

        protected event Action<ClientToken> ClientRemoved;

        /// <summary>
        /// Emits the <see cref="ClientRemoved"/> event for the given client
        /// </summary>
        /// <param name="client">client info to be used to emit Remove event</param>
        private void OnClientRemoved(ClientToken client)
        {
            ClientRemoved?.Invoke(client);
        }

        /// <summary>
        /// A null logger or an empty message suppresses the entry without any error; the warning
        /// and error variants below follow the same rule.
        /// </summary>
        internal void LogInfo(string message)
        {
            if (_serviceLogger != null && !String.IsNullOrEmpty(message))
            {
                _serviceLogger.LogInfo(message);
            }
        }

        internal void LogWarning(string message)
        {
            if (_serviceLogger != null && !String.IsNullOrEmpty(message))
            {
                _serviceLogger.LogWarning(message);
            }
        }

        internal void LogError(string message)
        {
            if (_serviceLogger != null && !String.IsNullOrEmpty(message))
            {
                _serviceLogger.LogError(message);
            }
        }

        /// <summary>
        /// Gets the registered clients
        /// </summary>
        /// <returns><see cref="IEnumerable<ClientToken>"/></returns>
        public IEnumerable<ClientToken> GetClients()
        {
            lock (_clientSyncObject)
            {
                // Returns a snapshot so callers can enumerate it, and even unregister clients
                // while looping, without holding the lock or being disturbed by concurrent
                // Add/Remove calls.
                return new List<ClientToken>(_registeredClients);
            }
        }

        /// <summary>
        /// Determines the registered clients whose process is no longer running or whose connection is faulted
        /// </summary>
        /// <param name="caller">Client to be ignored during the check</param>
        /// <returns>The faulted clients</returns>
        protected virtual IEnumerable<ClientToken> GetFaultedClients(ClientToken caller, IList<ChannelOption> channelOptions, Boolean checkGrpcConnection, Boolean unsubscribeUnavailable)
        {
            List<ClientToken> faultedClients = new List<ClientToken>();

            IEnumerable<ClientToken> registeredClients = null;
            try
            {
                registeredClients = GetClients();
            }
            catch (Exception ex)
            {
                LogWarning(String.Format("Registered clients could not be determine:\n{0}", ex.Message));
            }

            if (registeredClients != null)
            {
                int currProcessId = Process.GetCurrentProcess().Id;

                foreach (ClientToken client in registeredClients)
                {
                    // Clients in this service's own process are never probed, and neither is the
                    // caller itself.
                    if ((currProcessId != client.ClientInfo.ProcessID) && !ClientComparer.Equals(client, caller))
                    {
                        String clientName = String.Empty;
                        if (!String.IsNullOrEmpty(client.ClientInfo.Name))
                        {
                            clientName = client.ClientInfo.Name;
                        }

                        try
                        {
                            // Process.GetProcessById throws ArgumentException when no process has
                            // that ID, and the catch below treats that as faulted. A process that
                            // has exited but can still be resolved is caught by HasExited.
                            if (Process.GetProcessById(client.ClientInfo.ProcessID)?.HasExited ?? true)
                            {
                                LogWarning(String.Format("The process client {0} with process id {1} belongs to is no longer running, the faulted client will be unregistered.", clientName, client.ClientInfo.ProcessID));
                                faultedClients.Add(client);
                            }
                            else if (checkGrpcConnection && !client.ClientInfo.RegisterforEventsOnly)
                            {
                                // Only service clients are probed; event-only registrations skip
                                // the connection check. With no options given, a default that
                                // disables the HTTP proxy is used, so the probe goes straight to
                                // the client address. An empty list creates a channel without
                                // options.
                                if (channelOptions == null)
                                {
                                    channelOptions = new List<ChannelOption>() { new ChannelOption("grpc.enable_http_proxy", 0) };
                                }

                                Channel channel = null;
                                if (channelOptions.Any())
                                {
                                    channel = new Channel(client.ClientInfo.Address, ChannelCredentials.Insecure, channelOptions);
                                }
                                else
                                {
                                    channel = new Channel(client.ClientInfo.Address, ChannelCredentials.Insecure);
                                }

                                try
                                {
                                    // Wait(1500) returns false on timeout rather than throwing, so
                                    // the outcome is judged from channel.State afterwards. A
                                    // faulted connect surfaces as AggregateException and is only
                                    // logged.
                                    channel.ConnectAsync().Wait(1500);
                                }
                                catch (AggregateException ex)
                                {
                                    LogWarning(String.Format("Calling channel.ConnectAsync().Wait(1500) on client {0} with process id {1} threw an exception. Details:\n{2} ", clientName, client.ClientInfo.ProcessID, ex.Message));
                                }

                                // Check state
                                if (channel.State != ChannelState.Ready)
                                {
                                    // Shutdown async and leave the channel to get cleaned up later (more robust)
                                    channel.ShutdownAsync();

                                    // Thrown to reach the ClientUnavailableException handler
                                    // below, which decides whether the client is observed or
                                    // unregistered. The shutdown just above is not awaited.
                                    throw new ClientUnavailableException(String.Format("Channel to client {0} did not get into state ready within 1500 ms; current state is {1}", clientName, channel.State.ToString()));
                                }

                                //Shutdown now and let it run for a while
                                try
                                {
                                    // The probe's verdict is already settled, so a shutdown taking
                                    // more than 500 ms is not waited for.
                                    var _ = channel.ShutdownAsync().Wait(500);
                                }
                                catch (AggregateException ex)
                                {
                                    LogWarning(String.Format("Calling channel.ShutdownAsync().Wait(500) on client {0} with process id {1} threw an exception. Details:\n{2} ", clientName, client.ClientInfo.ProcessID, ex.Message));
                                }
                            }
                        }
                        catch (ArgumentException ex)
                        {
                            LogWarning(String.Format("The process client {0} with process id {1} belongs to is no longer running, the faulted client will be unregistered. Details:\n{2} ", clientName, client.ClientInfo.ProcessID, ex.Message));
                            // A vanished process gets the client unregistered at once, without
                            // passing through the suspect set.
                            faultedClients.Add(client);
                        }
                        catch (ClientUnavailableException ex)
                        {
                            // Eviction has two stages. A pass with unsubscribeUnavailable false
                            // puts an unreachable client under observation. A pass with it true
                            // unregisters the client only if it is already suspected and still
                            // unreachable. A client first found unreachable in a true pass is
                            // neither evicted nor remembered.
                            if (unsubscribeUnavailable)
                            {
                                if (_suspectedClients.Contains(client))
                                {
                                    LogWarning(String.Format("The connection to client {0} with process id {1} could not be established, the faulted client will be unregistered. Details:\n{2}", clientName, client.ClientInfo.ProcessID, ex.Message));
                                    faultedClients.Add(client);
                                    _suspectedClients.Remove(client);
                                }
                            }
                            else
                            {
                                LogWarning(String.Format("The connection to client {0} with process id {1} could not be established, the client will be observed. Details:\n{2}", clientName, client.ClientInfo.ProcessID, ex.Message));
                                _suspectedClients.Add(client);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any other failure leaves the client registered and is only logged.
                            LogWarning(String.Format("An unexpected exception in GetFaultedClients() checking client {0} occured. Details:\n{1}", clientName, ex.ToString()));
                        }
                    }
                }

                if (unsubscribeUnavailable)
                {
                    // After an unsubscribing pass the observation set starts empty, so a client
                    // must fail again in a later observing pass before it can be evicted.
                    _suspectedClients.Clear();                    
                }
            }

            return faultedClients;
        }

        /// <summary>
        /// Optional callback that runs after a client has been taken out of the list.
        /// </summary>
        internal Action<ClientToken> RemoveClientFunctor { get; set; }
        internal void RemoveClient(ClientToken client)
        {
            lock (_clientSyncObject)
            {
                _registeredClients.Remove(client);
            }

            // Runs after the lock is released, so other threads can use the client list while the
            // callback executes.
            RemoveClientFunctor?.Invoke(client);
        }

        internal void AddClient(ClientToken client)
        {
            lock (_clientSyncObject)
            {
                _registeredClients.Add(client);
            }
        }

        protected void PrintRegisteredClients()
        {
            try
            {
                IEnumerable<ClientToken> clients = GetClients();

                // Builds one multi-line message so the whole list lands in a single log entry.
                // Nothing is logged when no client is registered.
                if (clients.Any())
                {
                    string currentSubs = "Currently subscribed:";

                    foreach (ClientToken client in clients)
                    {
                        currentSubs += String.Format("\nClient '{0}' (ID: {1}, process ID: {2})", client.ClientInfo.Name, client.ID, client.ClientInfo.ProcessID);
                    }
                    LogInfo(currentSubs);
                }
            }
            catch (NullReferenceException)
            {
                // No info in this case
            }
        }

        /// <summary>
        /// Search for faulted callback registrations and eliminates them.
        /// </summary>
        /// <param name="caller">Client to be ignored during the check</param>
        internal void UnregisterFaultedCallbackServices(ClientToken caller, IList<ChannelOption> channelOptions, Boolean checkGrpcConnection, Boolean unsubscribeUnavailable = false)
        {
            // Subscribe and Unregister call this with both flags false, so for them the base
            // GetFaultedClients tests only whether each client's process is still alive.
            IEnumerable<ClientToken> faultedClients = GetFaultedClients(caller, channelOptions, checkGrpcConnection, unsubscribeUnavailable);
            foreach (ClientToken client in faultedClients)
            {
                UnregisterInternal(client);
            }
        }

        /// <summary>
        /// Removal comes before the event, so ClientRemoved handlers run with the client already
        /// gone from the list and then drop its process info. Failures are logged rather than
        /// rethrown, so one bad client does not stop a batch of removals.
        /// </summary>
        protected void UnregisterInternal(ClientToken client)
        {
            try
            {
                RemoveClient(client);
                OnClientRemoved(client);
            }
            catch (Exception ex)
            {
                string clientName = string.Empty;
                if (!String.IsNullOrEmpty(client.ClientInfo.Name))
                {
                    clientName = client.ClientInfo.Name;
                }

                LogWarning(String.Format("The client {0} has not been unregistered properly:\n{1}", clientName, ex.Message));
            }
        }

        protected void DetectObsoleteClientsByDuplicateProcessIDAndEliminateThem(ClientInfo clientInfo, Process clientProcess)
        {
            List<ClientToken> obsoleteClients = new List<ClientToken>(); // ckeck if time is equal
            // Start time of the subscribing process. Together with the process ID it identifies a
            // process instance, because the operating system can reuse process IDs.
            DateTime clientStartTime = clientProcess.StartTime;
            IEnumerable<ClientToken> registeredClients = GetClients();
            // Example: client ID 3 was stored with process 1234 and start time T1, and a new
            // subscriber reports process 1234 with start time T2. Because the times differ, ID 3
            // is stale and is removed. With equal times, or with no stored process info for ID 3,
            // the registration is kept.
            foreach (ClientToken registeredClient in registeredClients)
            {
                if (registeredClient.ClientInfo.ProcessID == clientInfo.ProcessID)
                {
                    LogInfo(String.Format("Duplicate process id detected: {0}; checking process start times...", clientInfo.ProcessID));
                    try
                    {
                        Tuple<int, DateTime> procInfo;
                        if (this.TryGetClientProcessInfo(registeredClient.ID, out procInfo))
                        {
                            if (DateTime.Equals(procInfo.Item2, clientStartTime))
                            {
                                LogInfo("Process start times are equal, everything's ok.");
                            }
                            else
                            {
                                obsoleteClients.Add(registeredClient);
                                LogWarning(String.Format("The client {0} with id {1} must have been exited; it's going to be removed", registeredClient.ClientInfo.Name, registeredClient.ID));
                            }
                        }
                    }
                    catch (ArgumentException)
                    { /* Process obsolete */ }
                    catch (Exception)
                    { /* Process obsolete */ }
                    
                }
            }

            // Stale clients are collected first and removed afterwards, outside the scan.
            foreach (ClientToken client in obsoleteClients)
            {
                UnregisterInternal(client);
            }
        }

        protected ulong CreateClientId()
        {
            lock (_clientSyncObject)
            {
                return ++_clientCounter;
            }
        }

        protected void Unregister(ClientToken clientToken)
        {
            // Faulted clients other than the caller are pruned first. A token whose process has
            // already exited may therefore be gone by now and hit the "not registered" error
            // below.
            UnregisterFaultedCallbackServices(clientToken, null, false, false);

            if (clientToken == null)
            {
                throw new Exception(String.Format("The ClientToken could not be received."));
            }

            // Resolves the token to the stored registration through ClientComparer, so the
            // instance held in the list is removed rather than the request object.
            ClientToken frozen = GetClientToken(clientToken);
            if (frozen == null)
            { 
                throw new Exception(String.Format("Client is not registered, probably already unregistered before due connection fault."));
            }

            UnregisterInternal(frozen);
        }

        /// <summary>
        /// Unregister all registered Clients;
        /// </summary>
        public void UnregisterAll()
        {
            // Each client goes through UnregisterInternal, so RemoveClientFunctor and
            // ClientRemoved fire once per client. The list and the process-info map are then
            // emptied directly.
            GetClients().ToList().ForEach(x => UnregisterInternal(x));
            _registeredClients.Clear();
            ClientProcessInfo.Clear();
        }

        internal ClientToken GetClientToken(ClientToken client)
        {
            IEnumerable<ClientToken> clients = null;
            try
            {
                clients = GetClients();
            }
            catch (Exception ex)
            {
                LogWarning(String.Format("Registered clients could not be determined:\n{0}", ex.Message));
            }
            
            if (clients == null)
            {
                return null;
            }
            else
            { 
                // Matches with ClientComparer. Returns null when no registered client matches or
                // when the snapshot could not be taken.
                return clients.FirstOrDefault(x => ClientComparer.Equals(x, client));
            }
        }
    #region Public service methods
        /// <summary>
        /// Failures inside the try never escape as RPC errors. Each such exception becomes
        /// ReturnValue 1, a message naming the client, and a null Token. Success leaves ReturnValue
        /// 0 and returns the token with its new ID.
        /// </summary>
        public Task<SubscriptionResponse> Subscribe(ClientInfo clientInfo, ServerCallContext context)
        {
            SubscriptionResponse response = new SubscriptionResponse()
            {
                Response = new MessageResponse()
                {
                    MessageText = String.Empty,
                    ReturnValue = 0
                }
            };
            ClientToken newClient = new ClientToken();
            String clientName = string.Empty;
            try 
            { 
                PrintRegisteredClients();

                // Registered clients whose process has exited are pruned before the new one is
                // added.
                UnregisterFaultedCallbackServices(newClient, null, false, false);

                if (clientInfo == null)
                {
                    throw new Exception(String.Format("The ClientInfo could not be received."));
                }

                if (!String.IsNullOrEmpty(clientInfo.Name))
                {
                    clientName = clientInfo.Name;
                }
                if (String.IsNullOrEmpty(clientInfo.Address))
                {
                    throw new Exception(String.Format("The ClientInfo contains an invalid Address."));
                }

                Process clientProcess = null;
                try
                {
                    // GetProcessById throws ArgumentException for a process ID that is not
                    // running, which becomes the "does not exist" error. Any other failure,
                    // including one from the duplicate check, is reported with the generic
                    // message.
                    clientProcess = Process.GetProcessById(clientInfo.ProcessID);
                    DetectObsoleteClientsByDuplicateProcessIDAndEliminateThem(clientInfo, clientProcess);
                }
                catch (ArgumentException)
                {
                    throw new Exception(String.Format("The client process with id {0} does not exist", clientInfo.ProcessID));
                }
                catch (Exception)
                {
                    throw new Exception(String.Format("Could not obtain information for the client process with id {0}", clientInfo.ProcessID));
                }
                // The ID is assigned only after every check has passed, so rejected requests do
                // not consume IDs. A copy of ClientInfo is stored rather than the request object.
                newClient.ID = CreateClientId();
                newClient.ClientInfo = new ClientInfo(clientInfo);
                AddClient(newClient);
                response.Token = newClient;

                // Recorded after AddClient. A later subscriber with the same process ID compares
                // its own start time against this one.
                AddClientProcessInfo(newClient.ID, new Tuple<int, DateTime>(clientInfo.ProcessID, clientProcess.StartTime));
                LogInfo(String.Format("Client '{0}' has been registered {1} (ID: {2}, process ID: {3}).", clientName, clientInfo.RegisterforEventsOnly ? "for event subscription" : "as service", newClient.ID, clientInfo.ProcessID));
            }
            catch (Exception e)
            {

                response.Response.ReturnValue = 1;
                response.Response.MessageText = String.Format("The client '{0}' with process id {1} has not been registered properly {2}:\n{3}", clientName, clientInfo != null ? clientInfo.ProcessID : 0, clientInfo != null && clientInfo.RegisterforEventsOnly ? "for event subscription" : "as service", e.Message);
                response.Token = null;
            }

            return Task.FromResult(response);
        }

        public Task<MessageResponse> Unsubscribe(ClientToken clientToken, ServerCallContext context)
        {
            MessageResponse response = new MessageResponse();
            String clientName = String.Empty;
            // Name and process ID are read with null guards up front, so the failure message can
            // be built even for a null token.
            if (clientToken != null && clientToken.ClientInfo != null && !String.IsNullOrEmpty(clientToken.ClientInfo.Name))
            {
                clientName = clientToken.ClientInfo.Name;
            }

            int clientProcessID = clientToken != null && clientToken.ClientInfo != null ? clientToken.ClientInfo.ProcessID : 0;
            try
            {
                // Unregister throws for a null or unknown token, and the catch turns that into
                // ReturnValue 1.
                Unregister(clientToken);
                response.ReturnValue = 0;
                response.MessageText = String.Empty;
                LogInfo(String.Format("The client '{0}' has been unregistered from {1} subscription (ID: {2}, process ID: {3}).", clientName, clientToken.ClientInfo.RegisterforEventsOnly? "event" : "service", clientToken.ID, clientProcessID));
            }
            catch (Exception e)
            {
                response.ReturnValue = 1;
                response.MessageText = String.Format("The client '{0}' with process id {1} has not been unregistered properly from {2} subscription:\n{3}", clientName, clientProcessID, clientToken != null && clientToken.ClientInfo != null && clientToken.ClientInfo.RegisterforEventsOnly ? "event" : "service", e.Message);
            }

            return Task.FromResult(response);
        }

        /// <summary>
        /// Acts as a membership check. The full client list is returned only when the requester's
        /// ID is registered; otherwise ReturnValue is 1 and the list stays empty. Only the ID is
        /// compared, not the whole token.
        /// </summary>
        public Task<ClientInfoResponse> GetClients(ClientToken request, ServerCallContext context)
        {
            ClientInfoResponse response = new ClientInfoResponse() 
            { 
                Response = new MessageResponse(){ ReturnValue = 0, MessageText = String.Empty } 
            };


            IEnumerable<ClientToken> registeredClients = GetClients();
            if (registeredClients.Any(x => x.ID == request.ID))
            {
                foreach (ClientToken client in registeredClients)
                {
                    response.Clients.Add(client.ClientInfo);
                }
            }
            else
            { 
                response.Response.ReturnValue = 1;
                response.Response.MessageText = "The client is not registered.";
            }

            return Task.FromResult(response);
        }

        /// <summary>
        /// Each read builds a new snapshot list.
        /// </summary>
        public IEnumerable<ClientToken> RegisteredClients { get { return GetClients(); } }
    #endregion Public service methods
        /// <summary>
        /// Signals an unreachable client inside GetFaultedClients, where it is caught and routed to
        /// the suspect handling.
        /// </summary>
        internal class ClientUnavailableException : Exception
        {
            public ClientUnavailableException(string message) : base(message)
            { }
        }
    }

}
