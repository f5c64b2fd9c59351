/*
 * Runs a single-instance WCF service that manages a recent-hardware list by passing requests to a
 * gRPC backend through RecentHardwareManagerAccess objects. Registration validates the caller and
 * its process, subscribes a per-client access object, stores it in a lock-guarded dictionary and
 * hooks its change event, whose data is pushed back to the client over a NetTcp callback. Item
 * edits go through the caller's own access object, while Serialize, Deserialize and GetItems share
 * one access object the service registers for itself on first use. Each public operation first
 * runs the faulted-client cleanup before doing its own work.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Xml.Linq;
using torneTec.PlatformManagement.Service.Access.Grpc;
using torneTec.PlatformManagement.Service.Contracts;
using torneTec.PlatformManagement.Service.Grpc;
using torneTec.PlatformManagement.Service.Wcf;
using ClientInfo = torneTec.PlatformManagement.Service.Contracts.ClientInfo;
using ClientToken = torneTec.PlatformManagement.Service.Contracts.ClientToken;

namespace torneTec.PlatformManagement.Service
{
    /// <summary>
    /// One service instance serves all callers and WCF dispatches one call at a time to it, so the
    /// fields below live for the whole service lifetime and are shared by every client.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public sealed class RecentHardwareManager : SubscriptionService, IRecentHardwareManager, IDisposable
    {
        /// <summary>
        /// Maps each registered client's token to its own access object; the ClientTokenComparer
        /// makes lookups match on token ID, so a different token instance carrying the same ID
        /// finds the entry. AddClient, GetClients, RemoveClient and GetClient touch it under
        /// _syncObject.
        /// </summary>
        readonly Dictionary<ClientToken, RecentHardwareManagerAccess> _registeredClients;
        bool disposed = false;
        private readonly object _syncObject = new object();
        /// <summary>
        /// Service-owned access object used by Serialize, Deserialize and GetItems; null until
        /// RegisterAtRecentHardwareManager subscribes successfully, and set back to null when that
        /// subscription fails.
        /// </summary>
        RecentHardwareManagerAccess _rhMgrAcc = null;

        public RecentHardwareManager(IServiceLogger logger)
            : base(logger)
        {
            _registeredClients = new Dictionary<ClientToken, RecentHardwareManagerAccess>(new ClientTokenComparer());
        }

        protected override ClientToken RegisterAtGrpcService(ClientInfo clientInfo, bool registerForEventsOnly)
        {
            // Name and PID are captured before validation so the final error message can still
            // name the client; with a null ClientInfo the message reports process id 0 and an
            // empty name.
            string clientName = string.Empty;
            int clientProcessID = clientInfo != null ? clientInfo.ProcessID : 0;
            ClientToken res = null;

            try
            {
                PrintRegisteredClients();

                // Runs before any validation, so even a rejected registration attempt triggers the
                // faulted-client cleanup.
                UnregisterFaultedCallbackServices();

                if (clientInfo == null)
                {
                    throw new Exception("The ClientInfo could not be received.");
                }

                if (!string.IsNullOrEmpty(clientInfo.Name))
                {
                    clientName = clientInfo.Name;
                }

                if (string.IsNullOrEmpty(clientInfo.BaseAddress))
                {
                    throw new Exception("The ClientInfo contains an invalid BaseAddress.");
                }

                // The endpoint must equal EndpointAddress exactly (ordinal, case-sensitive string
                // comparison), i.e. the name of the RecentHardwareManagerCallbackService enum
                // member; clients naming any other callback service are rejected here.
                if (string.IsNullOrEmpty(clientInfo.EndpointAddress) || !clientInfo.EndpointAddress.Equals(EndpointAddress))
                {
                    throw new Exception("The ClientInfo contains an invalid EndpointAddress.");
                }

                // Registration is not possible for the same process ID multiple times, only once.
                // Reason: Synchronization must be clear; otherwise inconsistent RHM() and PMAN() status messages will occur.
                // On the other hand, tools can sometimes crash before they were able to send the proper unregistration message.
                // However, we do not want to block an application if it was started again with a new process ID.
                //
                // The function below tries to locate obsolete registration entries.
                //
                Process process = null;

                try
                {
                    process = Process.GetProcessById(clientInfo.ProcessID);
                    DetectObsoleteClientsByDuplicateProcessIDAndEliminateThem(clientInfo, process);
                }
                catch (ArgumentException)
                {
                    // Reached when no process with this ID is running, or when the obsolete-client
                    // check itself raises an ArgumentException; the outer catch then prefixes the
                    // client name and PID to this text.
                    throw new Exception(string.Format("The client process with id {0} does not exist", clientInfo.ProcessID));
                }
                catch (Exception)
                {
                    // Any other failure from either the process lookup or the obsolete-client
                    // check surfaces under this more general message.
                    throw new Exception(string.Format("Could not obtain information for the client process with id {0}", clientInfo.ProcessID));
                }

                // copies the information of ClientInfo of the CLI to ClientInfo of the gRPC service
                Grpc.ClientInfo grpcClientInfo = clientInfo.ToGrpcClientInfo();

                // add information if client wants to receive only events
                grpcClientInfo.RegisterforEventsOnly = registerForEventsOnly;

                // create RecentHardwareManagerAccess object and subscribe (successful registration)
                RecentHardwareManagerAccess rhMgrAcc = new RecentHardwareManagerAccess(grpcClientInfo);

                // Channel options are read from a JSON file in the machine-wide common application
                // data folder; each key found there is written into the access object's
                // ChannelOptions before Subscribe is called, and an empty result leaves
                // ChannelOptions untouched.
                string optionsFileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                   @"torneTec\PlatformManagement", "torneTec.PmService.ChannelOptions.json");

                var options = ChannelArgDef.GetChannelOptions(optionsFileName);

                if (options.Any())
                {
                    options.Keys.ToList().ForEach(key => rhMgrAcc.ChannelOptions[key] = options[key]);
                }


                // Only a successful subscription yields a token; the token is then stored with its
                // access object, hooked to change events and entered in ClientProcessInfo together
                // with the PID and process start time.
                if (rhMgrAcc.Subscribe())
                {
                    // ToWcfClientToken combines the gRPC token with the caller's ClientInfo; this
                    // token is both the dictionary key and the value returned to the client.
                    res = rhMgrAcc.ClientToken.ToWcfClientToken(clientInfo);
                    AddClient(res, rhMgrAcc);

                    // register event for sent RecentHardwareChanged events
                    rhMgrAcc.RecentHardwareChanged += RhMgrAcc_RecentHardwareChanged;

                    // add the client process to the hashtable
                    // A PID for the same application is reused by the OS after it has been ended.
                    // This is why the "hashtable" class is here used to save also the process start time.
                    ClientProcessInfo[res] = new Tuple<int, DateTime>(clientInfo.ProcessID, process.StartTime);

                    LogInfo(string.Format("Client '{0}' has been registered as service (ID: {1}, process ID: {2}).", clientName, res.ID, clientInfo.ProcessID));
                }
                else
                {
                    // cleanup
                    rhMgrAcc.Dispose();

                    // When Subscribe failed without a recorded error, nothing is thrown here and
                    // the method returns null to the caller.
                    Exception ex = rhMgrAcc.GetLastError();
                    if (ex != null)
                    {
                        // Anything thrown here is still inside the try, so the outer catch
                        // receives it and wraps its message in the client-specific registration
                        // text.
                        ThrowSubscriptionFault(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure in the registration path, from validation to subscription, ends
                // here with the client name and PID placed before the original message, separated
                // by a newline.
                ThrowSubscriptionFault(string.Format("The client '{0}' with process id {1} has not been registered properly as service:\n{2}",
                    clientName, clientProcessID, ex.Message));
            }

            return res;
        }

        /// <summary>
        /// Registers this RecentHardwareManager at RecentHardwareManagerOld to be able to do serialization and deserialization.
        /// </summary>
        bool RegisterAtRecentHardwareManager()
        {
            bool res = true;

            // Returns true at once when the shared access object already exists; otherwise it
            // registers under the fixed name RecentHardwareManagerOld with this service's own PID
            // as a full client rather than an events-only one.
            if (_rhMgrAcc == null)
            {
                // this information is required to register at the RecentHardwareManager
                Grpc.ClientInfo clientInfo = new Grpc.ClientInfo()
                {
                    Name = "RecentHardwareManagerOld",
                    ProcessID = Process.GetCurrentProcess().Id,
                    RegisterforEventsOnly = false
                };

                _rhMgrAcc = new RecentHardwareManagerAccess(clientInfo);

                string optionsFileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                   @"torneTec\PlatformManagement", "torneTec.PmService.ChannelOptions.json");

                var options = ChannelArgDef.GetChannelOptions(optionsFileName);

                if (options.Any())
                {
                    options.Keys.ToList().ForEach(key => _rhMgrAcc.ChannelOptions[key] = options[key]);
                }

                res = _rhMgrAcc.Subscribe();
                // A failed subscription disposes the object and clears the field, so the next
                // Serialize, Deserialize or GetItems call tries to register again instead of
                // reusing a dead object.
                if (!res)
                {
                    _rhMgrAcc.Dispose();
                    _rhMgrAcc = null;
                }
            }
            return res;
        }

        /// <summary>
        /// Unsubscribes from change events of the client's access object and releases it.
        /// </summary>
        protected override void UnregisterFromGrpcService(ClientToken client)
        {
            RecentHardwareManagerAccess rhMgrAcc;
            // Only detaches the handler and disposes the access object; the dictionary entry is
            // left in place here. An unknown token or a null value does nothing.
            if (_registeredClients.TryGetValue(client, out rhMgrAcc))
            {
                if (rhMgrAcc != null)
                {
                    // unregister event for sent RecentHardwareChanged events
                    rhMgrAcc.RecentHardwareChanged -= RhMgrAcc_RecentHardwareChanged;

                    rhMgrAcc.Dispose();
                }
            }
        }

        /// <summary>
        /// A client counts as faulted when its PID no longer maps to a running process, or, for
        /// clients on the RecentHardwareManager callback endpoint, when a NetTcp channel to its
        /// callback cannot be opened and closed. If the client list itself cannot be read, a
        /// warning is logged and an empty list is returned.
        /// </summary>
        protected override IEnumerable<ClientToken> GetFaultedClients()
        {
            List<ClientToken> res = new List<ClientToken>();
            IEnumerable<ClientToken> clients = null;

            try
            {
                clients = GetClients();
            }
            catch (Exception ex)
            {
                LogWarning(string.Format("Registered clients could not be determined:\n{0}", ex.Message));
            }

            if (clients != null)
            {
                foreach (ClientToken ctoken in clients)
                {
                    try
                    {
                        // throws System.ArgumentException if process with the given id is not found.
                        Process.GetProcessById(ctoken.ClientInfo.ProcessID);

                        // try to access client
                        string addr = string.Format("{0}/{1}", ctoken.ClientInfo.BaseAddress, ctoken.ClientInfo.EndpointAddress);
                        ICommunicationObject channel = null;
                        // Only clients whose endpoint equals the address AddressHelper gives for
                        // the RecentHardwareManager callback type get this connectivity probe;
                        // others are judged by the process check alone. The probe opens and
                        // immediately closes the channel without calling any operation on it.
                        if (ctoken.ClientInfo.EndpointAddress.Equals(AddressHelper.GetEndpointAddress(AddressHelper.EnpointAddressType.RecentHardwareManagerCallbackService)))
                        {
                            NetTcpBinding binding = new NetTcpBinding();
                            channel = ChannelFactory<IRecentHardwareCallbackService>.CreateChannel(binding,
                                                                                        new EndpointAddress(addr)) as ICommunicationObject;

                            channel.Open();
                            channel.Close();
                        }
                    }
                    catch (ArgumentException argEx)
                    {
                        string clientName = string.Empty;
                        if (!string.IsNullOrEmpty(ctoken.ClientInfo.Name))
                        {
                            clientName = ctoken.ClientInfo.Name;
                        }

                        LogWarning(string.Format("The process client {0} belongs to is no longer running, the faulted client will be unregistered. Details:\n{1} ", clientName, argEx.Message));
                        // The ArgumentException case means no process with that PID is running;
                        // the client is queued for removal after a warning naming it.
                        res.Add(ctoken);
                    }
                    catch (Exception ex)
                    {
                        string clientName = string.Empty;
                        if (!string.IsNullOrEmpty(ctoken.ClientInfo.Name))
                        {
                            clientName = ctoken.ClientInfo.Name;
                        }

                        LogWarning(string.Format("Connection to client {0} could not be established, the faulted client will be unregistered. Details:\n{1} ", clientName, ex.Message));
                        // Any other exception, for example from opening the callback channel, also
                        // marks the client as faulted.
                        res.Add(ctoken);
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Pushes one change notification back to a client: the target comes from the ClientInfo in
        /// the event args, not from the sender, and a fresh NetTcp channel is created per event and
        /// released by the using block. Exceptions are logged and not rethrown, so an unreachable
        /// client does not pass an error back to whatever raised the event.
        /// </summary>
        private void RhMgrAcc_RecentHardwareChanged(object sender, RecentHardwareEventArgs e)
        {
            try
            {
                // build up the endpoint of the RequestLockStatus of the client
                ClientInfo clientInfo = e.ClientInfo.ToWcfClientInfo();
                // The callback address is the base address and endpoint name joined by a slash,
                // e.g. base B and endpoint E give B/E.
                string addr = string.Format("{0}/{1}", clientInfo.BaseAddress, clientInfo.EndpointAddress);

                using (var ch = new ChannelFactoryHelper<IRecentHardwareCallbackService>(new NetTcpBinding(), new EndpointAddress(addr)))
                {

                    RecentHardwareInfo info = new RecentHardwareInfo();

                    // The converted items are stored in info as new lists.
                    info.Added = e.ChangeInfo.Added.Select(x => x.ToWcfRegisterInfo()).ToList();
                    // Added, Changed and Removed are each converted item by item into new WCF
                    // lists, so the client receives copies detached from the event data.
                    info.Changed = e.ChangeInfo.Changed.Select(x => x.ToWcfRegisterInfo()).ToList();
                    info.Removed = e.ChangeInfo.Removed.Select(x => x.ToWcfRegisterInfo()).ToList();

                    // call RecentHardwareChanged of client
                    IRecentHardwareCallbackService proxy = ch.CreateChannel();
                    proxy.RecentHardwareChanged(info);
                }
            }
            catch (Exception ex)
            {
                LogError(ex.Message);
            }
        }

        void AddClient(ClientToken client, RecentHardwareManagerAccess rhMgrAcc)
        {
            lock (_syncObject)
            {
                // Indexer assignment means a second registration with the same token ID replaces
                // the earlier access object instead of throwing.
                _registeredClients[client] = rhMgrAcc;
            }
        }

        protected override IEnumerable<ClientToken> GetClients()
        {
            lock (_syncObject)
            {
                // Returns a snapshot copied under the lock, so callers can enumerate it while
                // other code adds or removes clients.
                return new List<ClientToken>(_registeredClients.Keys);
            }
        }

        protected override void RemoveClient(ClientToken client)
        {
            lock (_syncObject)
            {
                // Removing a token that is not registered is a no-op; the access object is not
                // disposed here.
                _registeredClients.Remove(client);
            }
        }

        protected override string EndpointAddress
        {
            get
            {
                // Yields the enum member's name, the string RecentHardwareManagerCallbackService,
                // which registering clients must send as their EndpointAddress.
                return Enum.GetName(typeof(AddressHelper.EnpointAddressType), AddressHelper.EnpointAddressType.RecentHardwareManagerCallbackService);
            }
        }

        void ThrowRecentHardwareFault(string message)
        {
            RecentHardwareFault fault = new RecentHardwareFault
            {
                Message = message
            };

            // Throws a typed WCF fault so callers receive a RecentHardwareFault carrying only this
            // message; the underlying exception text goes to the log in each caller's catch block.
            throw new FaultException<RecentHardwareFault>(fault);
        }

        /// <summary>
        /// Helper function to determine the client from the client access points.
        /// </summary>
        /// <returns>true if the client is contained in the list of registered clients, otherwise false</returns>
        bool GetClient(ClientToken key, out RecentHardwareManagerAccess rhMgrAcc)
        {
            lock (_syncObject)
            {
                // Locking here keeps the lookup consistent with concurrent AddClient and
                // RemoveClient calls.
                return _registeredClients.TryGetValue(key, out rhMgrAcc);
            }
        }


        #region IRecentHardwareManager Implementation

        /// <summary>
        /// Add items to the RecentHardwareManager list of hardware items.
        /// </summary>
        /// <param name="client">the client access object which identfies the client</param>
        /// <param name="registerInfos">the PlatformRegisterInfos to add to the recent hardware list</param>
        public void AddItems(ClientToken client, IEnumerable<PlatformRegisterInfo> registerInfos)
        {
            try
            {
                UnregisterFaultedCallbackServices();

                // Null arguments raise ArgumentExceptions, which the first catch logs and rethrows
                // unchanged instead of converting them to a RecentHardwareFault.
                if (client == null)
                {
                    throw new ArgumentException("The ClientToken could not be received.");
                }

                if (registerInfos == null)
                {
                    throw new ArgumentException("The PlatformRegisterInfo collection could not be received.");
                }

                // An empty collection passes validation and returns without contacting the backend
                // or logging.
                if (registerInfos != null && registerInfos.Any())
                {
                    RecentHardwareManagerAccess rhMgrAcc;
                    // A token that is not in the dictionary ends in an ArgumentException naming
                    // the client.
                    if (GetClient(client, out rhMgrAcc))
                    {
                        List<Grpc.PlatformRegistrationInfo> grpcInfos = new List<Grpc.PlatformRegistrationInfo>();
                        registerInfos.ToList().ForEach(x => grpcInfos.Add(x.ToGrpcRegistrationInfo()));

                        if (rhMgrAcc.AddItems(grpcInfos))
                        {
                            LogInfo(string.Format("Client {0} added {1} items to recent platform configuration", client.ClientInfo.Name, registerInfos.Count()));
                        }
                        else
                        {
                            // A false result becomes the access object's last error or, when none
                            // was recorded, a generic exception; if that last error is itself an
                            // ArgumentException it leaves unwrapped through the first catch,
                            // otherwise the second catch turns it into a RecentHardwareFault.
                            throw rhMgrAcc.GetLastError() ?? new Exception(string.Format("Adding items to recent platform configuration by client {0} caused an unspecified error",
                                                                                                       client.ClientInfo.Name));
                        }
                    }
                    else
                    {
                        throw new ArgumentException(string.Format("lient {0} is unknown", client.ClientInfo.Name));
                    }
                }
            }
            catch (ArgumentException argEx)
            {
                LogError(argEx.Message);
                throw argEx;
            }
            catch (Exception ex)
            {
                LogError(ex.Message);
                // The caller receives a generic fault naming the client, while the specific cause
                // goes only to the log.
                ThrowRecentHardwareFault(string.Format("Adding items to recent platform configuration by client {0} caused an error", client.ClientInfo.Name));
            }
        }

        /// <summary>
        /// Deserializes the recent hardware list from the specified path.
        /// </summary>
        /// <param name="path">the path where the XML-file is saved</param>
        public void Deserialize(string path)
        {
            try
            {
                UnregisterFaultedCallbackServices();

                // Works through the service's own shared access object rather than a client's,
                // registering it on first use; a failed registration is reported like any other
                // error.
                if (RegisterAtRecentHardwareManager())
                {
                    if (_rhMgrAcc.Deserialize(path))
                    {
                        LogInfo(string.Format("Deserializing recent platform configuration at {0} succeeded", path));
                    }
                    else
                    {
                        // A false result becomes the recorded error or a generic one; either way
                        // the catch logs it and the caller only sees a fault mentioning the path.
                        throw _rhMgrAcc.GetLastError() ?? new Exception(string.Format("Deserializing recent platform configuration at {0} caused an error", path));
                    }
                }
                else
                {
                    throw new Exception(string.Format("Registering at RecentHardwareManager failed"));
                }
            }
            catch (Exception ex)
            {
                LogError(ex.Message);
                ThrowRecentHardwareFault(string.Format("Deserializing recent platform configuration from {0} caused an error", path));
            }
        }

        /// <summary>
        /// Gets all the recent hardware items.
        /// </summary>
        /// <returns>a list of all recent hardware items</returns>
        public IEnumerable<PlatformRegisterInfo> GetItems(IEnumerable<string> platformTypeFilter, bool includePeripherals)
        {
            // Every failure path ends in ThrowRecentHardwareFault, so on a normal return res holds
            // the converted items.
            IEnumerable<PlatformRegisterInfo> res = null;

            try
            {
                UnregisterFaultedCallbackServices();

                if (RegisterAtRecentHardwareManager())
                {
                    // The filter and peripheral flag pass through unchanged; an empty backend
                    // result gives an empty list, while a null result counts as failure.
                    IEnumerable<Grpc.PlatformRegistrationInfo> grpcInfos = _rhMgrAcc.GetItems(platformTypeFilter, includePeripherals);

                    if (grpcInfos != null)
                    {
                        List<PlatformRegisterInfo> lst = new List<PlatformRegisterInfo>();
                        grpcInfos.ToList().ForEach(x => lst.Add(x.ToWcfRegisterInfo()));
                        res = lst;
                    }
                    else
                    {
                        throw _rhMgrAcc.GetLastError() ?? new Exception("Getting items from recent platform configuration caused an error");
                    }
                }
                else
                {
                    throw new Exception(string.Format("Registering at RecentHardwareManager failed"));
                }
            }
            catch (Exception ex)
            {
                LogError(ex.Message);
                ThrowRecentHardwareFault("Getting items from recent platform configuration caused an error");
            }

            return res;
        }

        /// <summary>
        /// Removes the given items from the recent hardware list.
        /// </summary>
        /// <param name="client">the client access object which identifies the client</param>
        /// <param name="registerInfos">the PlatformRegisterInfos to remove from the recent hardware list</param>
        public void RemoveItems(ClientToken client, IEnumerable<PlatformRegisterInfo> registerInfos)
        {
            // Same validation and error flow as AddItems: null arguments and unknown clients raise
            // ArgumentExceptions that are rethrown, an empty collection is a no-op, and backend
            // failures become a RecentHardwareFault.
            try
            {
                UnregisterFaultedCallbackServices();

                if (client == null)
                {
                    throw new ArgumentException("The ClientToken could not be received.");
                }

                if (registerInfos == null)
                {
                    throw new ArgumentException("The PlatformRegisterInfo collection could not be received.");
                }

                if (registerInfos != null && registerInfos.Any())
                {
                    RecentHardwareManagerAccess rhMgrAcc;
                    if (GetClient(client, out rhMgrAcc))
                    {
                        List<Grpc.PlatformRegistrationInfo> grpcInfos = new List<Grpc.PlatformRegistrationInfo>();
                        registerInfos.ToList().ForEach(x => grpcInfos.Add(x.ToGrpcRegistrationInfo()));

                        // The whole converted batch goes to the backend in one call; a false
                        // result is reported for the batch, not per item.
                        if (rhMgrAcc.RemoveItems(grpcInfos))
                        {
                            LogInfo(string.Format("Client {0} removed {1} items from recent platform configuration", client.ClientInfo.Name, registerInfos.Count()));
                        }
                        else
                        {
                            throw rhMgrAcc.GetLastError() ?? new Exception(string.Format("Removing items from recent platform configuration by client {0} caused an unspecified error",
                                                                                                           client.ClientInfo.Name));
                        }
                    }
                    else
                    {
                        throw new ArgumentException(string.Format("lient {0} is unknown", client.ClientInfo.Name));
                    }
                }
            }
            catch (ArgumentException argEx)
            {
                LogError(argEx.Message);
                throw argEx;
            }
            catch (Exception ex)
            {
                LogError(ex.Message);
                ThrowRecentHardwareFault(string.Format("Removing items from recent platform configuration by client {0} caused an error", client.ClientInfo.Name));
            }
        }

        /// <summary>
        /// Serializes the recent hardware list at the specified path.
        /// </summary>
        /// <param name="path">the path where the XML-file is saved</param>
        public void Serialize(string path)
        {
            try
            {
                UnregisterFaultedCallbackServices();

                // Same flow as Deserialize: the shared access object is registered if needed and
                // the backend writes the list to path.
                if (RegisterAtRecentHardwareManager())
                {
                    if (_rhMgrAcc.Serialize(path))
                    {
                        LogInfo(string.Format("Serializing recent platform configuration at {0} succeeded", path));
                    }
                    else
                    {
                        throw _rhMgrAcc.GetLastError() ?? new Exception(string.Format("Serializing recent platform configuration at {0} caused an error", path));
                    }
                }
                else
                {
                    throw new Exception(string.Format("Registering at RecentHardwareManager failed"));
                }
            }
            catch (Exception ex)
            {
                LogError(ex.Message);
                ThrowRecentHardwareFault(string.Format("Serializing recent platform configuration at {0} caused an error", path));
            }
        }

        /// <summary>
        /// Updates the given items in the recent hardware list.
        /// </summary>
        /// <param name="client">the client access object which identfies the client</param>
        /// <param name="registerInfos">the PlatformRegisterInfos to update inside the recent hardware list</param>
        public void UpdateItems(ClientToken client, IEnumerable<PlatformRegisterInfo> registerInfos)
        {
            // Same validation and error flow as AddItems and RemoveItems, with the converted batch
            // passed to the backend's UpdateItems in one call.
            try
            {
                UnregisterFaultedCallbackServices();

                if (client == null)
                {
                    throw new ArgumentException("The ClientToken could not be received.");
                }

                if (registerInfos == null)
                {
                    throw new ArgumentException("The PlatformRegisterInfo collection could not be received.");
                }

                if (registerInfos != null && registerInfos.Any())
                {
                    RecentHardwareManagerAccess rhMgrAcc;
                    if (GetClient(client, out rhMgrAcc))
                    {
                        List<Grpc.PlatformRegistrationInfo> grpcInfos = new List<Grpc.PlatformRegistrationInfo>();
                        registerInfos.ToList().ForEach(x => grpcInfos.Add(x.ToGrpcRegistrationInfo()));

                        if (rhMgrAcc.UpdateItems(grpcInfos))
                        {
                            LogInfo(string.Format("Client {0} has updated {1} items in recent platform configuration", client.ClientInfo.Name, registerInfos.Count()));
                        }
                        else
                        {
                            throw rhMgrAcc.GetLastError() ?? new Exception(string.Format("Updating items in recent platform configuration by client {0} caused an unspecified error",
                                                                                                           client.ClientInfo.Name));
                        }
                    }
                    else
                    {
                        throw new ArgumentException(string.Format("lient {0} is unknown", client.ClientInfo.Name));
                    }
                }
            }
            catch (ArgumentException argEx)
            {
                LogError(argEx.Message);
                throw argEx;
            }
            catch (Exception ex)
            {
                LogError(ex.Message);
                ThrowRecentHardwareFault(string.Format("Udating items in recent platform configuration by client {0} caused an error", client.ClientInfo.Name));
            }
        }

        #endregion IRecentHardwareManager Implementation

        #region IDisposable interface

        public void Dispose()
        {
            // Only sets the flag; repeated calls do nothing further, and no access objects are
            // released here.
            if (!disposed)
            {
                disposed = true;
            }
        }

        #endregion
    }
}
