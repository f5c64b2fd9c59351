/*
 * Bridges WCF clients to a gRPC activity service. Each registered client gets its own
 * ActivityManagerAccess, stored in a dictionary keyed by the client's WCF token and guarded by one
 * lock. Registration validates the client info and its process, subscribes the access object,
 * records the token and hooks three activity events; those events are relayed back to the client's
 * own callback endpoint over net.tcp. Request, start, complete and cancel calls look up the
 * caller's access object, convert tokens between the WCF and gRPC contract types, forward the call
 * and turn failures into a logged FaultException carrying an ActivityFault. Registration and each
 * IActivityManager operation first call the base-class cleanup of faulted clients; this class
 * overrides its hooks for listing, probing, removing and unhooking clients.
 */
using torneTec.PlatformManagement.Service.Contracts;
using torneTec.PlatformManagement.Service.Grpc;
using torneTec.PlatformManagement.Service.Wcf;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.Text;
using ActivityInfo = torneTec.PlatformManagement.Service.Contracts.ActivityInfo;
using ActivityToken = torneTec.PlatformManagement.Service.Contracts.ActivityToken;
using ClientInfo = torneTec.PlatformManagement.Service.Contracts.ClientInfo;
using ClientToken = torneTec.PlatformManagement.Service.Contracts.ClientToken;
using ActivityState = torneTec.PlatformManagement.Service.Contracts.ActivityState;
using ActivityException = torneTec.PlatformManagement.Service.Grpc.ActivityException;

namespace torneTec.PlatformManagement.Service
{
    /// <summary>
    /// Defines the wrapper service of the ActivityManager.
    /// </summary>
    [ServiceBehavior(
         InstanceContextMode = InstanceContextMode.Single,
         ConcurrencyMode = ConcurrencyMode.Single)]
    public sealed class ActivityManager : SubscriptionService, IPmServiceEventSubscription, IActivityManager
    {
        #region Fields
        /// <summary>
        /// Guards _registeredClients. ConcurrencyMode.Single serializes only WCF calls on this
        /// single instance, while the dictionary is also reached from the access objects' event
        /// handlers and from base-class overrides, so the locked helpers below all take this
        /// object.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Maps each registered client's WCF token to the access object holding its gRPC
        /// subscription. Key equality comes from ClientTokenComparer, so TryGetValue and Remove
        /// match whatever that comparer considers equal, not only the same instance.
        /// </summary>
        private readonly Dictionary<ClientToken, ActivityManagerAccess> _registeredClients
            = (new Dictionary<ClientToken, ActivityManagerAccess>(new ClientTokenComparer()));
        #endregion

        #region Constructor
        /// <summary>
        /// The logger goes to the base class, whose LogInfo, LogWarning and LogError are used
        /// throughout.
        /// </summary>
        public ActivityManager(IServiceLogger logger) : base(logger)
        {
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Converts the given activity infos affected items
        /// to a string for logging purposes.
        /// </summary>
        /// <param name="activityInfo">The ActivityInfo.</param>
        /// <returns>The the affected items information as string.</returns>
        private string AffectedItemsAsString(ActivityInfo activityInfo)
        {
            // Builds a parenthesized, comma-separated list of the affected item keys, e.g. keys 3
            // and 7 give "(3,7)". It stays empty when the info is null, CheckAffectedItems is
            // false or there are no items, so callers can append it directly after an activity
            // name.
            StringBuilder strBuilder = new StringBuilder();
            if ((activityInfo != null) &&
                activityInfo.CheckAffectedItems &&
                (activityInfo.AffectedItems != null) &&
                (activityInfo.AffectedItems.Count > 0))
            {
                strBuilder.Append("(");
                activityInfo.AffectedItems.Keys.ToList().ForEach(item =>
                {
                    strBuilder.Append(item);
                    strBuilder.Append(",");
                });
                // Drops the trailing comma left by the loop; the Count check above ensures at
                // least one key, and so one comma, was appended.
                strBuilder.Remove((strBuilder.Length - 1), 1);
                strBuilder.Append(")");
            }
            return strBuilder.ToString();
        }

        /// <summary>
        /// Converts the given activity tokens affected items
        /// to a string for logging purposes.
        /// </summary>
        /// <param name="activityToken">The ActivityToken.</param>
        /// <returns>The the affected items information as string.</returns>
        private string AffectedItemsAsString(ActivityToken activityToken)
        {
            if (activityToken != null)
            {
                // Delegates to the ActivityInfo overload, which also handles a null ActivityInfo
                // by returning an empty string.
                return AffectedItemsAsString(activityToken.ActivityInfo);
            }
            return string.Empty;
        }

        /// <summary>
        /// A helper method to do the proper error handling and logging.
        /// </summary>
        /// <param name="message">The error message.</param>
        private void ThrowActivityFault(string message)
        {
            // With no conflicts the fault carries only the plain message and an empty
            // ConflictingActivities list.
            ThrowActivityFault(message, null);
        }


        /// <summary>
        /// A helper method to do the proper error handling and logging.
        /// </summary>
        /// <param name="message">The error message.</param>
        /// <param name="conflicts">The conflicting activities.</param>
        private void ThrowActivityFault(string message, IEnumerable<ActivityInfo> conflicts)
        {
            //Composing the detailed error information
            StringBuilder detailedMessageBuilder = new StringBuilder(message);
            // Collected alongside the text so the fault carries the conflicts as data, not only
            // inside the message; it stays empty when conflicts is null.
            List<ActivityInfo> conflictingActivities = new List<ActivityInfo>();
            if (conflicts != null)
            {
                detailedMessageBuilder.AppendLine();
                conflicts.ToList().ForEach(activity =>
                {
                    string ClientName = string.Empty;
                    // A missing owner name prints as an empty pair of quotes in the line below.
                    if (!string.IsNullOrEmpty(activity.Owner.Name))
                    {
                        ClientName = activity.Owner.Name;
                    }
                    conflictingActivities.Add(activity);
                    // One line per conflict, e.g. a conflicting activity with items 3 and 7 owned
                    // by client "A" adds "Activity <name>(3,7) is already granted for client
                    // 'A'.", where <name> is the Activity enum member name for its ID.
                    detailedMessageBuilder.AppendLine(
                       string.Format("Activity {0}{1} is already granted for client '{2}'.",
                       Enum.GetName(typeof(global::torneTec.PlatformManagement.Service.Contracts.Activity), activity.ID),
                       AffectedItemsAsString(activity),
                       ClientName));
                });
            }
            string detailedMessage = detailedMessageBuilder.ToString();
            //Log and throw the error
            LogError(detailedMessage);
            // The full text is logged first, then thrown; this method never returns normally, so a
            // call inside a try block hands control straight to that block's catch clauses.
            ActivityFault fault = new ActivityFault();
            fault.Message = detailedMessage;
            fault.ConflictingActivities = conflictingActivities;
            // FaultException<ActivityFault> derives from FaultException, so a caller's catch
            // (FaultException) intercepts it before any catch (Exception).
            throw new FaultException<ActivityFault>(fault);
        }
        #endregion

        #region Overwrites of SubscriptionService methods
        /// <summary>
        /// Returns a copy of the keys taken under the lock, so callers such as GetFaultedClients
        /// can iterate, and probe clients over the network, while other calls add or remove
        /// entries.
        /// </summary>
        protected override IEnumerable<ClientToken> GetClients()
        {
            lock (_syncObject)
            {
                return new List<ClientToken>(_registeredClients.Keys);
            }
        }

        /// <summary>
        /// Only drops the dictionary entry; detaching the event handlers and disposing the access
        /// object happen in UnregisterFromGrpcService.
        /// </summary>
        protected override void RemoveClient(ClientToken client)
        {
            lock (_syncObject)
            {
                _registeredClients.Remove(client);
            }
        }

        /// <summary>
        /// Handlers are detached before Dispose so the disposed access object no longer calls into
        /// HandleActivityEvent; a token with no entry, or a null entry, is ignored. The entry
        /// itself stays in the dictionary until RemoveClient runs.
        /// </summary>
        protected override void UnregisterFromGrpcService(ClientToken client)
        {
            ActivityManagerAccess ActMgrAcc;
            if (_registeredClients.TryGetValue(client, out ActMgrAcc) && (ActMgrAcc != null))
            {
                ActMgrAcc.ActivityStarting -= ActMgrAcc_ActivityStarting;
                ActMgrAcc.ActivityCanceled -= ActMgrAcc_ActivityCanceled;
                ActMgrAcc.ActivityCompleted -= ActMgrAcc_ActivityCompleted;
                ActMgrAcc.Dispose();
            }
        }

        /// <summary>
        /// Yields the enum member name of ActivityManagerCallbackService; RegisterAtGrpcService
        /// refuses any ClientInfo whose EndpointAddress differs from this string.
        /// </summary>
        protected override string EndpointAddress
        {
            get { return Enum.GetName(typeof(Wcf.AddressHelper.EnpointAddressType), 
                Wcf.AddressHelper.EnpointAddressType.ActivityManagerCallbackService); }
        }

        /// <summary>
        /// Probes each registered client in two steps and returns every client that fails either
        /// one. Nothing is removed here: the returned tokens are for the base class to act on.
        /// </summary>
        protected override IEnumerable<ClientToken> GetFaultedClients()
        {
            List<ClientToken> faultedClients = new List<ClientToken>();
            IEnumerable<ClientToken> registeredClients = null;
            try
            {
                registeredClients = GetClients();
            }
            catch (Exception registeredClientsEx)
            {
                // A failure to list clients only skips probing this round; the empty
                // faultedClients list is returned.
                LogWarning(string.Format("Registered clients could not be determined:\n{0}",
                    registeredClientsEx.Message));
            }
            if (registeredClients != null)
            {
                foreach (var client in registeredClients)
                {
                    // Process.GetProcessById throws ArgumentException when no process has the
                    // client's ID, which sends the client to the first catch; only clients with a
                    // live process reach the channel probe.
                    try
                    {
                        //First check if the client process still exists
                        Process clientProcess = Process.GetProcessById(client.ClientInfo.ProcessID);
                        //Check the connection to callback service of the client
                        string activityEventCallbackServiceAddress = string.Format("{0}/{1}", client.ClientInfo.BaseAddress, client.ClientInfo.EndpointAddress);
                        ICommunicationObject AIObj = null;
                        // The probe's contract follows the client's endpoint: the callback-service
                        // address gets IActivityManagerCallbackService and any other address gets
                        // IActivityManagerEvents, the same two contracts HandleActivityEvent sends
                        // events through.
                        if (client.ClientInfo.EndpointAddress.Equals
                            (global::torneTec.PlatformManagement.Service.Wcf.AddressHelper.GetEndpointAddress(
                                global::torneTec.PlatformManagement.Service.Wcf.AddressHelper.EnpointAddressType.ActivityManagerCallbackService)))
                        {
                            // Uses a default NetTcpBinding, whereas HandleActivityEvent uses the
                            // binding configuration named "ActivityManagerCallbackService".
                            AIObj = ChannelFactory<IActivityManagerCallbackService>.CreateChannel(
                                new NetTcpBinding(),
                                new EndpointAddress(activityEventCallbackServiceAddress)) as ICommunicationObject;
                        }
                        else
                        {
                            AIObj = ChannelFactory<IActivityManagerEvents>.CreateChannel(
                                new NetTcpBinding(),
                                new EndpointAddress(activityEventCallbackServiceAddress)) as ICommunicationObject;
                        }
                        if (AIObj != null)
                        {
                            // Opening and at once closing the channel is the connection check; an
                            // exception from creating, opening or closing it lands in the general
                            // catch and marks the client faulted.
                            AIObj.Open();
                            AIObj.Close();
                        }
                    }
                    catch (ArgumentException clientEx)
                    {
                        //We cannot determine the client process with the given id => remove the faulted client
                        string clientName = string.Empty;
                        // The name only feeds the warning text; a nameless client is still logged
                        // and returned as faulted.
                        if (!string.IsNullOrEmpty(client.ClientInfo.Name))
                        {
                            clientName = client.ClientInfo.Name;
                        }
                        LogWarning(string.Format("The process client {0} belongs to is no" +
                            " longer running, the faulted client will be unregistered. Details:\n{1} ",
                            clientName, clientEx.Message));
                        faultedClients.Add(client);
                    }
                    catch (Exception clientEx)
                    {
                        // It is not possible to establish an connection to the clients callback service => remove the faulted client
                        string clientName = string.Empty;
                        if (!string.IsNullOrEmpty(client.ClientInfo.Name))
                        {
                            clientName = client.ClientInfo.Name;
                        }
                        LogWarning(string.Format("Connection to client {0} could not be established," +
                            " the faulted client will be unregistered. Details:\n{1} ",
                            clientName, clientEx.Message));
                        faultedClients.Add(client);
                    }
                }
            }
            return faultedClients;
        }
        #endregion

        #region Help methods
        /// <summary>
        /// Indexer assignment, so a token equal under the comparer to an existing key replaces that
        /// key's access object instead of throwing.
        /// </summary>
        private void AddClient(ClientToken token, ActivityManagerAccess actMgrAcc)
        {
            lock (_syncObject)
            {
                _registeredClients[token] = actMgrAcc;
            }
        }

        /// <summary>
        /// Finds the key whose ID equals the access object's own gRPC token ID, bypassing the
        /// comparer; it returns null once the client has been removed, and HandleActivityEvent then
        /// drops the event.
        /// </summary>
        private ClientToken GetClienToken(ActivityManagerAccess actMgrAcc)
        {
            lock (_syncObject)
            {
                return _registeredClients.Keys
                    .FirstOrDefault(x => actMgrAcc.ClientToken.ID == x.ID);
            }
        }

        /// <summary>
        /// Looks the access object up by the caller-supplied token under the lock. False means the
        /// token is unknown, which the activity operations report as "The client is not
        /// registered."; a null token makes TryGetValue throw ArgumentNullException, which their
        /// catch (ArgumentException) reports.
        /// </summary>
        private bool GetClient(ClientToken key, out ActivityManagerAccess actMgrAcc)
        {
            lock (_syncObject)
            {
                return _registeredClients.TryGetValue(key, out actMgrAcc);
            }
        }

        /// <summary>
        /// Relays one gRPC activity event to the owning client's WCF endpoint. The sender is mapped
        /// back to its registered WCF token, the activity is converted together with its owner, and
        /// the state picks which callback operation is invoked. Senders that are not an
        /// ActivityManagerAccess, or whose client is no longer registered, are ignored.
        /// </summary>
        private void HandleActivityEvent(object sender, ActivityEventArgs e, ActivityState State)
        {
            ActivityManagerAccess ActMgrAcc = sender as ActivityManagerAccess;
            if (ActMgrAcc != null)
            {
                ClientToken ClientToken = GetClienToken(ActMgrAcc);
                if (ClientToken != null)
                {
                    // The owner is converted separately onto the WCF ClientInfo, so the client
                    // that receives the callback gets the holder's details with the activity.
                    ActivityInfo ActInfo = e.Activity.ToActivityInfo();
                    ActInfo.Owner = e.Activity.Owner.ToWcfClientInfo();
                    try
                    {
                        // Event-only subscribers, registered through Subscribe, are called through
                        // IActivityManagerEvents; all other clients through
                        // IActivityManagerCallbackService. The flag comes from the gRPC token held
                        // by the access object, while the address comes from the WCF token.
                        if (ActMgrAcc.ClientToken.ClientInfo.RegisterforEventsOnly)
                        {
                            string activityEventCallbackServiceAddress = string.Format("{0}/{1}", ClientToken.ClientInfo.BaseAddress, ClientToken.ClientInfo.EndpointAddress);
                            // A new channel factory is built for every event from the binding
                            // configuration named "ActivityManagerCallbackService" and disposed
                            // once the single call returns.
                            using (ChannelFactoryHelper<IActivityManagerEvents> cf = new ChannelFactoryHelper<IActivityManagerEvents>(
                                new NetTcpBinding(@"ActivityManagerCallbackService"), new EndpointAddress(activityEventCallbackServiceAddress)))
                            {
                                var ActivityEventCallbackService = cf.CreateChannel();
                                // Only the three states raised by the event handlers are relayed;
                                // any other value sends nothing.
                                switch (State)
                                {
                                    case ActivityState.Starting:
                                        ActivityEventCallbackService.ActivityStarting(ActInfo);
                                        break;
                                    case ActivityState.Completed:
                                        ActivityEventCallbackService.ActivityCompleted(ActInfo);
                                        break;
                                    case ActivityState.Canceled:
                                        ActivityEventCallbackService.ActivityCanceled(ActInfo);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        else
                        {
                            string activityEventCallbackServiceAddress = string.Format("{0}/{1}", ClientToken.ClientInfo.BaseAddress, ClientToken.ClientInfo.EndpointAddress);
                            using (ChannelFactoryHelper<IActivityManagerCallbackService> cf = new ChannelFactoryHelper<IActivityManagerCallbackService>(
                                new NetTcpBinding(@"ActivityManagerCallbackService"), new EndpointAddress(activityEventCallbackServiceAddress)))
                            {

                                var ActivityEventCallbackService = cf.CreateChannel();
                                switch (State)
                                {
                                    case ActivityState.Starting:
                                        ActivityEventCallbackService.ActivityStarting(ActInfo);
                                        break;
                                    case ActivityState.Completed:
                                        ActivityEventCallbackService.ActivityCompleted(ActInfo);
                                        break;
                                    case ActivityState.Canceled:
                                        ActivityEventCallbackService.ActivityCanceled(ActInfo);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Delivery failures are logged and swallowed, so an unreachable client
                        // never raises an exception back into the access object's event. A client
                        // that stays unreachable fails the probe in GetFaultedClients.
                        string clientName = string.Empty;
                        if (!string.IsNullOrEmpty(ClientToken.ClientInfo.Name))
                        {
                            clientName = ClientToken.ClientInfo.Name;
                        }
                        LogWarning(string.Format("Connection to client {0} could not be established:\n{1}",
                            clientName, ex.Message));
                    }
                }
            }
        }
        #endregion

        #region ActivityManagerEventAccess Eventhandlers
        /// <summary>
        /// Each handler passes the ActivityState that HandleActivityEvent switches on; all three
        /// are attached in RegisterAtGrpcService and detached in UnregisterFromGrpcService.
        /// </summary>
        private void ActMgrAcc_ActivityCompleted(object sender, ActivityEventArgs e) 
            => HandleActivityEvent(sender, e, ActivityState.Completed);
        private void ActMgrAcc_ActivityCanceled(object sender, ActivityEventArgs e)
            => HandleActivityEvent(sender, e, ActivityState.Canceled);
        private void ActMgrAcc_ActivityStarting(object sender, ActivityEventArgs e) 
            => HandleActivityEvent(sender, e, ActivityState.Starting);
        #endregion
        #region Implementation of IPmServiceEventSubscription

        /// <summary>
        /// Registers a client in order: faulted-client cleanup, validation of the ClientInfo and
        /// its process, creation and subscription of a gRPC access object, then bookkeeping. Any
        /// exception escaping the try is reported through ThrowSubscriptionFault with the client
        /// name and process ID. A null token is returned when Subscribe fails without a recorded
        /// error.
        /// </summary>
        protected override ClientToken RegisterAtGrpcService(ClientInfo clientInfo, bool registerForEventsOnly)
        {
            string clientName = string.Empty;
            // Captured before validation so the failure message can show a process ID even when
            // clientInfo is null, in which case it shows 0.
            int processID = clientInfo != null ? clientInfo.ProcessID : 0;
            ClientToken clientToken = null;
            try
            {
                //Log the registered clients as trace message
                PrintRegisteredClients();

                //Unregister obsolete clients
                UnregisterFaultedCallbackServices();
                

                //More sanity checking of data contract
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
                // The endpoint must equal this service's EndpointAddress string exactly; a client
                // that sends a different endpoint name is refused here.
                if (string.IsNullOrEmpty(clientInfo.EndpointAddress) ||
                    (!clientInfo.EndpointAddress.Equals(EndpointAddress)))
                {
                    throw new Exception("The ClientInfo contains an invalid EndpointAddress.");
                }

                //Check if client process exists
                Process clientProcess = null;
                // Both the lookup and the duplicate-process check run in this try, so an exception
                // from either is replaced: ArgumentException by the "does not exist" message,
                // anything else by the "could not obtain" message, and the outer catch then wraps
                // that text again.
                try
                {
                    clientProcess = Process.GetProcessById(clientInfo.ProcessID);
                    DetectObsoleteClientsByDuplicateProcessIDAndEliminateThem(clientInfo, clientProcess);    
                }
                catch (ArgumentException)
                {
                    //There exists no process with the given id
                    throw new Exception(string.Format("The client process with id {0} does not exist",
                        clientInfo.ProcessID));
                }
                catch (Exception)
                {
                    //There occurred an unexpected error
                    throw new Exception(string.Format("Could not obtain information for the client process with id {0}",
                        clientInfo.ProcessID));
                }

                //We cannot register the client within the subscription manager:
                //In this case the client has to register himself!
                global::torneTec.PlatformManagement.Service.Grpc.ClientInfo grpcClientInfo
                    = clientInfo.ToGrpcClientInfo();
                // Stored on the gRPC client info, where HandleActivityEvent later reads it to
                // choose the callback contract.
                grpcClientInfo.RegisterforEventsOnly = registerForEventsOnly;
                ActivityManagerAccess actMgrAcc = new ActivityManagerAccess(grpcClientInfo);
                //Evaluation avoid set running options
                string optionfile = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "torneTec", "PlatformManagement", "torneTec.PmService.ChannelOptions.json");
                // Options read from the JSON file under CommonApplicationData are copied key by
                // key into the access object before Subscribe runs, so they are in place for it; a
                // key already present is overwritten.
                var options = Access.Grpc.ChannelArgDef.GetChannelOptions(optionfile);
                if (options.Any())
                    options.Keys.ToList().ForEach(key => { actMgrAcc.ChannelOptions[key] = options[key]; });
                //End evaluation
                if (actMgrAcc.Subscribe())
                {
                    //Subscription succeeded
                    clientToken = actMgrAcc.ClientToken.ToWcfClientToken(clientInfo);
                    // The token is added before the handlers are attached, because
                    // HandleActivityEvent drops any event whose access object has no dictionary
                    // entry.
                    AddClient(clientToken, actMgrAcc);

                    actMgrAcc.ActivityStarting += ActMgrAcc_ActivityStarting;
                    actMgrAcc.ActivityCanceled += ActMgrAcc_ActivityCanceled;
                    actMgrAcc.ActivityCompleted += ActMgrAcc_ActivityCompleted;
                    // Records the process ID together with the process start time, keyed by the
                    // new token, in the base-class ClientProcessInfo map.
                    ClientProcessInfo[clientToken] = new Tuple<int, DateTime>(clientInfo.ProcessID, clientProcess.StartTime);
                    LogInfo(string.Format("Client '{0}' has been registered as service (ID: {1}, process ID: {2}).",
                        clientName, clientToken.ID, clientInfo.ProcessID));
                }
                else
                {
                    //Subscription failed, cleanup the object
                    actMgrAcc.Dispose();
                    //Obtain the error from the subscription attempt
                    Exception lastRegistrationError = actMgrAcc.GetLastError();
                    // With no recorded error nothing is thrown here and clientToken stays null,
                    // which is what the method then returns.
                    if (lastRegistrationError != null)
                    {
                        ThrowSubscriptionFault(lastRegistrationError.Message);
                    }
                }

            }
            catch (Exception ex)
            {
                // Every exception escaping the try is reported here, e.g. "The client 'A' with
                // process id 42 has not been registered properly as service:" followed by the
                // inner message on a new line.
                ThrowSubscriptionFault(string.Format("The client '{0}' with process id {1}" +
                    " has not been registered properly as service:\n{2}", clientName, processID, ex.Message));
            }
            return clientToken;
        }

        ClientToken IPmServiceEventSubscription.Subscribe(ClientInfo clientInfo)
        {
            // The event-only path: passing true sets RegisterforEventsOnly, so this client's
            // events are relayed through IActivityManagerEvents.
            return RegisterAtGrpcService(clientInfo, true);
        }

        /// <summary>
        /// Unlike registration and the IActivityManager operations, this does not run the
        /// faulted-client cleanup first; a null token or a missing name only leaves the logged name
        /// empty.
        /// </summary>
        void IPmServiceEventSubscription.Unsubscribe(ClientToken clientToken)
        {
            string clientName = string.Empty;
            if ((clientToken != null) && (clientToken.ClientInfo != null) && 
                !string.IsNullOrEmpty(clientToken.ClientInfo.Name))
            {
                clientName = clientToken.ClientInfo.Name;
            }
            try { 
                Unregister(clientToken);
                LogInfo(string.Format("The client {0} has been unregistered from event subscription.", clientName));
            }
            catch (Exception ex)
            {
                ThrowSubscriptionFault(string.Format("The client {0} has not been unregistered properly" +
                        " from event subscription:\n{1}", clientName, ex.Message));
            }
        }
        #endregion

        #region Implementation of IActivityManager
        /// <summary>
        /// Requests an activity for a registered client and, when granted, returns a token in state
        /// Requested. A refusal whose last error is a gRPC ActivityException is treated as a
        /// conflict and becomes an ActivityFault listing the conflicting activities with their
        /// owners; every other failure becomes an ActivityFault carrying its message.
        /// </summary>
        ActivityToken IActivityManager.RequestActivity(ClientToken clientToken, ActivityInfo activityInfo)
        {
            // Built from the inputs first so the conflict branch can name the requested activity
            // through activityToken.ActivityInfo.ID before any granted token exists.
            ActivityToken activityToken = new ActivityToken() { ActivityInfo = activityInfo, Owner = clientToken };
            try
            {
                //Unregister obsolete clients
                UnregisterFaultedCallbackServices();

                //Sanity checks on data contract
                if (clientToken == null)
                {
                    throw new ArgumentException("The ClientToken could not be received.");
                }
                if (activityInfo == null)
                {
                    throw new ArgumentException("The ActivityInfo could not be received.");
                }
                ActivityManagerAccess actMgrAcc;
                if (GetClient(clientToken, out actMgrAcc))
                {
                    global::torneTec.PlatformManagement.Service.Grpc.ActivityInfo grpcActInfo =
                        activityInfo.ToGrpcActivityInfo(actMgrAcc.ClientToken.ClientInfo);
                    global::torneTec.PlatformManagement.Service.Grpc.ActivityToken grpcActivityToken = null;
                    // The access object reports grant or refusal as a bool, with the granted token
                    // in the out parameter and the reason for a refusal available from
                    // GetLastError.
                    if (actMgrAcc.RequestActivity(grpcActInfo, out grpcActivityToken))
                    {
                        //Request has been granted
                        activityToken = grpcActivityToken.ToActivityToken();
                        // The converted token is re-pointed at the caller's WCF ClientToken and
                        // ClientInfo, so it can be passed straight back to StartActivity,
                        // CompleteActivity or CancelActivity, which look the owner up in the
                        // dictionary.
                        activityToken.ActivityInfo.Owner = clientToken.ClientInfo;
                        activityToken.Owner = clientToken;
                        activityToken.State = ActivityState.Requested;
                        string activityName = Enum.GetName(typeof(global::torneTec.PlatformManagement.Service.Contracts.Activity),
                            activityToken.ActivityInfo.ID);
                        LogInfo(string.Format("Request for activity {0}{1} has been granted for client '{2}' (ID: {3}," +
                            " process ID: {4}).", activityName, AffectedItemsAsString(activityInfo), 
                            clientToken.ClientInfo.Name, clientToken.ID, clientToken.ClientInfo.ProcessID));
                    }
                    else
                    {
                        //Granting the request of the activity failed due to an unexpected error or a conflict
                        ActivityException activityException = actMgrAcc.GetLastError() as ActivityException;
                        if (activityException != null)
                        {
                            //It is a conflict
                            List<ActivityInfo> conflictingActivities = new List<ActivityInfo>();
                            // Each conflicting gRPC activity is converted and given its owner's
                            // WCF ClientInfo, so ThrowActivityFault can print owner names and the
                            // fault carries them.
                            activityException.ConflictingActivities.ToList().ForEach(x => {
                                torneTec.PlatformManagement.Service.Contracts.ActivityInfo conflictingActivityInfo =
                                        x.ToActivityInfo();
                                var ownerToken = x.Owner.ToWcfClientInfo();
                                conflictingActivityInfo.Owner = ownerToken;
                                conflictingActivities.Add(conflictingActivityInfo);
                            });
                            string activityName = Enum.GetName(typeof(global::torneTec.PlatformManagement.Service.Contracts.Activity),
                                activityToken.ActivityInfo.ID);
                            string clientName = clientToken.ClientInfo.Name;
                            string defaultErrorMessage = string.Format("Request for activity {0} has not" +
                                " been granted for client '{1}':\n", activityName, clientName);
                            ThrowActivityFault(defaultErrorMessage, conflictingActivities);
                        }
                        else
                        {
                            //It is an unexpected error
                            Exception expectedException = actMgrAcc.GetLastError();
                            if (expectedException != null)
                            {
                                // Thrown inside the try, so it reaches one of the catch clauses
                                // below, which wrap its message in an ActivityFault.
                                throw expectedException;
                            }
                            throw new ActivityException("The service returned an unexpected error");
                        }
                    }
                }
                else
                {
                    //We got an invalid client token
                    throw new ActivityException("The client is not registered.");
                }
            }
            catch (ArgumentException argsEx)
            {
                ThrowActivityFault(string.Format("The request for activity failed: {0}", argsEx.Message));
            }
            catch (FaultException fEx)
            {
                // Faults already raised by ThrowActivityFault inside the try pass through here, so
                // the generic catch below does not wrap them a second time.
                throw fEx;
            }
            catch (Exception ex)
            {
                ThrowActivityFault(ex.Message);
            }
            return activityToken;
        }

        /// <summary>
        /// Forwards a start for a granted token; only on success is the token's State set to
        /// Starting. A refusal with a recorded error is raised as a plain FaultException, which the
        /// first catch turns into an ActivityFault with the same message.
        /// </summary>
        void IActivityManager.StartActivity(ActivityToken activity)
        {
            try
            {
                //Unregister obsolete clients
                UnregisterFaultedCallbackServices();

                //Sanity check on data contract
                if (activity == null)
                {
                    throw new ArgumentException("The ActivityToken could not be received.");
                }
                ActivityManagerAccess actMgrAcc;
                // activity.Owner must be the WCF ClientToken returned by registration; any other
                // token fails the lookup and ends in "The client is not registered."
                if (GetClient(activity.Owner, out actMgrAcc))
                {
                    //Forward the activity to the service
                    global::torneTec.PlatformManagement.Service.Grpc.ActivityToken grpcActivityToken =
                        activity.ToGrpcActivityToken(actMgrAcc.ClientToken);
                    // The token passed on was converted with the access object's own gRPC client
                    // token, the one stored at registration, not with anything the caller sent.
                    if (actMgrAcc.StartActivity(grpcActivityToken))
                    {
                        //The state has been changed successfully: update the local state
                        activity.State = ActivityState.Starting;
                        string activityName = Enum.GetName(typeof(global::torneTec.PlatformManagement.Service.Contracts.Activity),
                            activity.ActivityInfo.ID);
                        LogInfo(string.Format("The activity {0}{1} has been started for" +
                            " client '{2}'.", activityName, AffectedItemsAsString(activity), 
                            activity.Owner.ClientInfo.Name));
                    }
                    else
                    {
                        //The state could not been changed 
                        Exception lastErr = actMgrAcc.GetLastError();
                        if (lastErr != null)
                        {
                            //A known error occurred
                            throw new FaultException(lastErr.Message);
                        }
                        //An unknown error occurred
                        throw new ActivityException("The service returned an unexpected error");
                    }
                }
                else
                {
                    //We got an invalid client token
                    throw new ActivityException("The client is not registered.");
                }
            }
            catch (FaultException fEx)
            {
                ThrowActivityFault(fEx.Message);
            }
            catch (ArgumentException argsEx)
            {
                ThrowActivityFault(string.Format("The request for activity failed: {0}", argsEx.Message));
            }
            catch (Exception ex)
            {
                // Reached by failures such as "The client is not registered."; the message names
                // the activity, its affected items and the owner, e.g. "The activity <name>(3,7)
                // has not been started for client 'A':" followed by the inner message.
                string activityName = Enum.GetName(typeof(global::torneTec.PlatformManagement.Service.Contracts.Activity),
                                                    activity.ActivityInfo.ID);
                ThrowActivityFault(string.Format("The activity {0}{1} has not been" +
                    " started for client '{2}':\n{3}",
                    activityName,
                    AffectedItemsAsString(activity),
                    activity.Owner.ClientInfo.Name, 
                    ex.Message));
            }
        }

        /// <summary>
        /// Same flow and catch paths as StartActivity, ending in state Completed on success, with
        /// "completed" in the generic failure message.
        /// </summary>
        void IActivityManager.CompleteActivity(ActivityToken activity)
        {
            try
            {
                //Unregister obsolete clients
                UnregisterFaultedCallbackServices();

                //Sanity check on data contract
                if (activity == null)
                {
                    throw new ArgumentException("The ActivityToken could not be received.");
                }
                ActivityManagerAccess actMgrAcc;
                if (GetClient(activity.Owner, out actMgrAcc))
                {
                    //Forward the activity to the service
                    global::torneTec.PlatformManagement.Service.Grpc.ActivityToken grpcActivityToken = 
                        activity.ToGrpcActivityToken(actMgrAcc.ClientToken);
                    if (actMgrAcc.CompleteActivity(grpcActivityToken))
                    {
                        //The state has been changed successfully: update the local state
                        activity.State = ActivityState.Completed;
                        string activityName = Enum.GetName(typeof(global::torneTec.PlatformManagement.Service.Contracts.Activity),
                                                    activity.ActivityInfo.ID);
                        LogInfo(string.Format("The activity {0}{1} has been completed for client '{2}'.",
                            activityName, AffectedItemsAsString(activity), activity.Owner.ClientInfo.Name));
                    }
                    else
                    {
                        //The state could not been changed 
                        Exception lastErr = actMgrAcc.GetLastError();
                        if (lastErr != null)
                        {
                            //A known error occurred
                            throw new FaultException(lastErr.Message);
                        }
                        //An unknown error occurred
                        throw new ActivityException("The service returned an unexpected error");
                    }
                }
                else
                {
                    //We got an invalid client token
                    throw new ActivityException("The client is not registered.");
                }
            }
            catch (FaultException fEx)
            {
                ThrowActivityFault(fEx.Message);
            }
            catch (ArgumentException argsEx)
            {
                ThrowActivityFault(string.Format("The request for activity failed: {0}", argsEx.Message));
            }
            catch (Exception ex)
            {
                string activityName = Enum.GetName(typeof(global::torneTec.PlatformManagement.Service.Contracts.Activity),
                                                    activity.ActivityInfo.ID);
                ThrowActivityFault(string.Format("The activity {0}{1} has not been" +
                    " completed for client '{2}':\n{3}",
                    activityName,
                    AffectedItemsAsString(activity),
                    activity.Owner.ClientInfo.Name,
                    ex.Message));
            }
        }

        /// <summary>
        /// Same flow and catch paths as StartActivity, ending in state Canceled on success, with
        /// "canceled" in the generic failure message.
        /// </summary>
        void IActivityManager.CancelActivity(ActivityToken activity)
        {
            try
            {
                //Unregister obsolete clients
                UnregisterFaultedCallbackServices();

                //Sanity check on data contract
                if (activity == null)
                {
                    throw new ArgumentException("The ActivityToken could not be received.");
                }
                ActivityManagerAccess actMgrAcc;
                if (GetClient(activity.Owner, out actMgrAcc))
                {
                    //Forward the activity to the service
                    global::torneTec.PlatformManagement.Service.Grpc.ActivityToken grpcActivityToken =
                        activity.ToGrpcActivityToken(actMgrAcc.ClientToken);
                    if (actMgrAcc.CancelActivity(grpcActivityToken))
                    {
                        //The state has been changed successfully: update the local state
                        activity.State = ActivityState.Canceled;
                        string activityName = Enum.GetName(typeof(global::torneTec.PlatformManagement.Service.Contracts.Activity),
                                                    activity.ActivityInfo.ID);
                        LogInfo(string.Format("The activity {0}{1} has been canceled for client '{2}'.",
                            activityName, AffectedItemsAsString(activity), activity.Owner.ClientInfo.Name));
                    }
                    else
                    {
                        //The state could not been changed 
                        Exception lastErr = actMgrAcc.GetLastError();
                        if (lastErr != null)
                        {
                            //A known error occurred
                            throw new FaultException(lastErr.Message);
                        }
                        //An unknown error occurred
                        throw new ActivityException("The service returned an unexpected error");
                    }
                }
                else
                {
                    //We got an invalid client token
                    throw new ActivityException("The client is not registered.");
                }
            }
            catch (FaultException fEx)
            {
                ThrowActivityFault(fEx.Message);
            }
            catch (ArgumentException argsEx)
            {
                ThrowActivityFault(string.Format("The request for activity failed: {0}", argsEx.Message));
            }
            catch (Exception ex)
            {
                string activityName = Enum.GetName(typeof(global::torneTec.PlatformManagement.Service.Contracts.Activity),
                                                    activity.ActivityInfo.ID);
                ThrowActivityFault(string.Format("The activity {0}{1} has not been" +
                    " canceled for client '{2}':\n{3}",
                    activityName,
                    AffectedItemsAsString(activity),
                    activity.Owner.ClientInfo.Name,
                    ex.Message));
            }
        }

        /// <summary>
        /// Returns the activities the gRPC service reports, converted with their owners. The query
        /// goes through the first registered client's access object, so with no clients registered
        /// the list is empty. Failures are logged rather than thrown, and the list is returned as
        /// collected.
        /// </summary>
        IEnumerable<ActivityInfo> IActivityManager.GetActivities()
        {

            List<ActivityInfo> activities = new List<ActivityInfo>();
            try
            {
                //Unregister obsolete clients
                UnregisterFaultedCallbackServices();

                // The lock is held across the remote call, so the borrowed entry cannot be removed
                // through RemoveClient or replaced through AddClient while it is in use.
                lock (_syncObject)
                {
                    var firstClientToken = _registeredClients.Keys.FirstOrDefault();
                    if (firstClientToken != null)
                    {
                        //Get all running activities from the service
                        IEnumerable<global::torneTec.PlatformManagement.Service.Grpc.ActivityInfo> grpcActivitiesInfo =
                            _registeredClients[firstClientToken].GetActivities(null);
                        // A null result means the call failed; its recorded error, if any, is
                        // logged as an error and the empty list is still returned.
                        if (grpcActivitiesInfo != null)
                        {
                            grpcActivitiesInfo.ToList().ForEach(x =>
                            {
                                ActivityInfo actInfo = x.ToActivityInfo();
                                actInfo.Owner = x.Owner.ToWcfClientInfo();
                                activities.Add(actInfo);
                            });
                        } 
                        else
                        {
                            Exception lastErr = _registeredClients[firstClientToken].GetLastError();
                            if (lastErr != null)
                            {
                                LogError(lastErr.Message);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWarning(string.Format("Running activities could not be determined:\n{0}",
                    ex.Message));
            }
            return activities;
        }

        /// <summary>
        /// Lists the clients the gRPC service knows, queried through the first registered client's
        /// access object under the lock. A null result gives an empty list without logging, and
        /// exceptions are logged as warnings instead of being thrown.
        /// </summary>
        IEnumerable<ClientInfo> IActivityManager.GetClients()
        {
            List<ClientInfo> clients = new List<ClientInfo>();
            try
            {
                //Unregister obsolete clients
                UnregisterFaultedCallbackServices();

                lock (_syncObject)
                {
                    var firstClientToken = _registeredClients.Keys.FirstOrDefault();
                    if (firstClientToken != null)
                    {
                        //Get all registered clients from the service
                        IEnumerable<global::torneTec.PlatformManagement.Service.Grpc.ClientInfo> grpcClientsInfo =
                            _registeredClients[firstClientToken].GetClients();
                        if (grpcClientsInfo != null)
                        {
                            grpcClientsInfo.ToList().ForEach(x =>
                            {
                                ClientInfo client = x.ToWcfClientInfo();
                                clients.Add(client);
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWarning(string.Format("Registered clients could not be determined:\n{0}",
                    ex.Message));
            }
            return clients;
        }
        #endregion
    }
}
