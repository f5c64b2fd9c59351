/*
 * Exposes a gRPC service that keeps an in-memory copy of the shared RecentHardware.xml
 * configuration and lets subscribed clients add, remove, update, read, import and export its
 * items. The first subscriber causes the controller and a file watcher on the configuration folder
 * to be created, and the last unsubscriber causes both to be torn down. When the file changes on
 * disk, the new content is compared with the in-memory copy, and the difference is sent to every
 * subscriber inside an activity obtained from the activity manager. Only when that activity was
 * granted is the difference applied to the in-memory copy. Activity manager events switch the
 * watcher off while another activity runs and back on afterwards, and _rhSyncObject serialises
 * access to the controller's items.
 */
using Grpc.Core;
using System;
using System.Linq;
using System.IO;
using System.Threading.Tasks;
using System.Collections.Generic;
using torneTec.PlatformManagement.Service.Grpc.RecentHardware;

namespace torneTec.PlatformManagement.Service.Grpc
{
    public class RecentHardwareManager : PmRecentHardwareManager.PmRecentHardwareManagerBase, IDisposable
    {
        /// <summary>
        /// Lock taken around every item change or read on _recentHardware, so RPC handlers and the
        /// watcher callback do not change the items at the same time.
        /// </summary>
        private readonly object _rhSyncObject = new object();
        /// <summary>
        /// Number of seconds added to the current UTC time to form the deadline of each client
        /// callback.
        /// </summary>
        private readonly int _callbackTimeout = 30; // default value 30 seconds
        private readonly SubscriptionService _subscriptionService;
        /// <summary>
        /// Created together with _recentHardware and destroyed together with it, so it is null
        /// while no client is subscribed.
        /// </summary>
        private RecentHardwareWatcher _watcher;
        private readonly string _recentHwDirectory;
        private readonly string _recentHwFullPath;
        /// <summary>
        /// Null until the first client subscribes; every item RPC uses it without a null check, so
        /// before that it throws and the error is caught and reported in the response.
        /// </summary>
        private RecentHardwareController _recentHardware;
        private readonly ClientInfo _clientInfo;
        /// <summary>
        /// Filled from the constructor's dictionary; when empty, PublishRecentHardwareChanged uses
        /// the Channel constructor without options.
        /// </summary>
        List<ChannelOption> _channelOptions = new List<ChannelOption>();
        /// <summary>
        /// Null until SubscribeToActivityManager succeeds. While it is null, CheckActivities allows
        /// notifications but OnRecentHardwareChanged refuses them, so disk changes are neither
        /// published nor applied.
        /// </summary>
        private ActivityManagerAccess _activityManagerAccess;
        private bool _disposed;
        

        /// <summary>
        /// Uses the default callback timeout of 30 seconds.
        /// </summary>
        public RecentHardwareManager(IServiceLogger logger, IDictionary<string, int> channelOptions)
            : this(logger, channelOptions, 30)
        {
        }
        public RecentHardwareManager(IServiceLogger logger, IDictionary<string, int> channelOptions, int callbackTimeout)
        {
            this._subscriptionService = new SubscriptionService(logger);
            // Builds the folder under the machine-wide application data folder that the watcher
            // observes and the XML file lives in; CreateRecentHardwareAccess builds the same path
            // on its own.
            _recentHwDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "torneTec\\PlatformManagement");
            _recentHwFullPath = Path.Combine(_recentHwDirectory, "RecentHardware.xml");
            _clientInfo = new ClientInfo { Name = "RecentHardwareManager" };
            _callbackTimeout = callbackTimeout;

            // A null dictionary leaves the option list empty, so default channels are used later.
            if (channelOptions != null)
            {
                foreach (var optionName in channelOptions.Keys)
                {
                    // Each key becomes an option name with its integer value; for example, a
                    // single entry with value 1024 yields one ChannelOption of that name carrying
                    // 1024.
                    _channelOptions.Add(new ChannelOption(optionName, channelOptions[optionName]));
                }
            }
        }

        /// <summary>
        /// Loads the controller from the XML file and starts watching its folder. Because of the
        /// null check, repeated calls do nothing. If Initialize throws, _recentHardware stays
        /// assigned but no watcher is created, and later calls will not retry.
        /// </summary>
        private void CreateRecentHardwareController()
        {
            if (this._recentHardware == null)
            {
                try
                {
                    var files = new string[] { this._recentHwFullPath };
                    this._recentHardware = new RecentHardwareController(new HostConfigFactory(), files);
                    // Initialize runs before the watcher is enabled, so reading the file at
                    // startup cannot raise a change event.
                    this._recentHardware.Initialize();

                    this._watcher = new RecentHardwareWatcher(this._recentHwDirectory);
                    this._watcher.RecentHardwareChanged += this.Watcher_RecentHardwareChanged;
                    // The watcher begins raising events only after the handler is attached.
                    this._watcher.EnableRaisingEvents = true;
                }
                catch (Exception ex)
                {
                    this._subscriptionService.LogError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Stops and disposes the watcher before calling Update, so nothing Update does can reach
        /// Watcher_RecentHardwareChanged. If Update or Dispose throws, the exception is only logged
        /// and _recentHardware is not set to null.
        /// </summary>
        private void DestroyRecentHardwareController()
        {
            if (this._recentHardware != null)
            {
                if (this._watcher != null)
                {
                    this._watcher.RecentHardwareChanged -= this.Watcher_RecentHardwareChanged;
                    this._watcher.EnableRaisingEvents = false;
                    this._watcher.Dispose();
                    this._watcher = null;
                }
                try
                {
                    this._recentHardware.Update();
                    this._recentHardware.Dispose();
                    this._recentHardware = null;
                }
                catch (Exception ex)
                {
                    this._subscriptionService.LogError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Handler for changes of recent hardware.xml
        /// </summary>
        private void Watcher_RecentHardwareChanged(object sender, FileSystemEventArgs e)
        {
            // The helper receives the same watcher that raised this event, so the in-memory
            // updates made below do not feed back into this handler.
            using (var ws = new RecentHardwareWatchingHelper(this._watcher)) // avoid handling of filewatcher events during our own changes
            {
                try
                {
                    // Only a content change is compared and published; creation, deletion and
                    // rename are just logged.
                    switch (e.ChangeType)
                    {
                        case WatcherChangeTypes.Changed:
                            {
                                _subscriptionService.LogInfo("[RecentHardwareWatcher] RecentHardware.xml has been modified");
                                List<PlatformRegistrationInfo> removed = new List<PlatformRegistrationInfo>();
                                List<PlatformRegistrationInfo> added = new List<PlatformRegistrationInfo>();
                                List<PlatformRegistrationInfo> changed = new List<PlatformRegistrationInfo>();
                                // Fills the three lists by comparing the file on disk (new) with
                                // the in-memory copy (old).
                                CompareRecentHardware(removed, added, changed);
                                // An event with no real difference, such as a rewrite with
                                // identical items, ends here without starting an activity.
                                if (added.Any() || removed.Any() || changed.Any())
                                {
                                    // A running activity elsewhere blocks the notification, and
                                    // the in-memory copy then keeps its old state.
                                    if (this.CheckActivities())
                                    {
                                        RecentHardwareInfo recentHardwareInfo = new RecentHardwareInfo();
                                        added.ForEach(x => recentHardwareInfo.Added.Add(x));
                                        changed.ForEach(x => recentHardwareInfo.Changed.Add(x));
                                        removed.ForEach(X => recentHardwareInfo.Removed.Add(X));
                                        // Passing null as the client means the change came from
                                        // disk, so every subscriber is notified and none is
                                        // skipped.
                                        if (OnRecentHardwareChanged(null, recentHardwareInfo))
                                        {
                                            // Items are removed, then added, then updated, so the
                                            // in-memory copy ends up matching the file just read.
                                            lock (_rhSyncObject)
                                            {
                                                _recentHardware.RemoveItems(removed);
                                                _recentHardware.AddItems(added);
                                                _recentHardware.UpdateItems(changed);
                                            }
                                        }
                                    }
                                }
                            }
                            break;

                        case WatcherChangeTypes.Created:
                            _subscriptionService.LogInfo("[RecentHardwareWatcher] RecentHardware.xml has been created");
                            break;

                        case WatcherChangeTypes.Deleted:
                            _subscriptionService.LogInfo("[RecentHardwareWatcher] RecentHardware.xml has been deleted");
                            break;

                        case WatcherChangeTypes.Renamed:
                            _subscriptionService.LogInfo("[RecentHardwareWatcher] RecentHardware.xml has been renamed");
                            break;
                    }
                }
                catch (Exception ex)
                {
                    _subscriptionService.LogError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Requests all activities from activity manager to check whether any activity is running.
        /// In case of a running activity the RecentHardwareChanged event shall not be triggered.
        /// </summary>
        private bool CheckActivities()
        {
            // Returns true only when no activity is running, or when no activity manager access
            // exists.
            bool ret = false;

            if (this._activityManagerAccess != null)
            {
                try
                {
                    // request list of all running activities
                    var act = new List<ActivityInfo>(this._activityManagerAccess.GetActivities(ai => { return true; }));

                    // An empty list yields true; one or more activities yield false.
                    ret = act.Any() ? false : true;
                }
                catch (Exception ex)
                {
                    // On failure the result is false, which suppresses the notification.
                    Console.WriteLine(ex.Message);
                    ret = false;
                }
            }
            else
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Fills the caller's lists instead of returning a value. The same comparer helper is
        /// called with the argument order swapped, so the first call yields items only in the file
        /// (added) and the second yields items only in memory (removed). Each difference is also
        /// written to the log.
        /// </summary>
        private void CompareRecentHardware( List<PlatformRegistrationInfo> removed, List<PlatformRegistrationInfo> added, List<PlatformRegistrationInfo> changed)
        {
            // The file is read again through a fresh reader, so the comparison sees what is on
            // disk now rather than the controller's state.
            List<PlatformRegistrationInfo> newList = new List<PlatformRegistrationInfo>
                (CreateRecentHardwareAccess().GetPlatformsByFilter(null, true));
            List<PlatformRegistrationInfo> oldList =  new List<PlatformRegistrationInfo>
                (_recentHardware.RecentHardware.GetPlatformsByFilter(null, true));
            added.AddRange(RecentHardwareComparer.GetMissingItems(newList, oldList));
            removed.AddRange(RecentHardwareComparer.GetMissingItems(oldList, newList));
            changed.AddRange(RecentHardwareComparer.GetChangedItems(oldList, newList));
            added.ForEach(item => _subscriptionService.LogInfo($"[RecentHardwareWatcher] Item {item.Name} has been added"));
            removed.ForEach(item => _subscriptionService.LogInfo($"[RecentHardwareWatcher] Item {item.Name} has been removed"));
            changed.ForEach(item => _subscriptionService.LogInfo($"[RecentHardwareWatcher] Item {item.Name} has been changed"));
        }

        /// <summary>
        /// Builds a separate RecentHardwareImpl from the XML file without touching the controller;
        /// the factory that creates the reader also backs the returned instance.
        /// </summary>
        private static RecentHardwareImpl CreateRecentHardwareAccess()
        {
            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "torneTec\\PlatformManagement", "RecentHardware.xml");
            var fabric = new HostConfigFactory();
            var reader = fabric.CreateReader(path);
            var ret = new RecentHardwareImpl(fabric);
            reader.Read(ret.Data);
            return ret;
        }

        /// <summary>
        /// Wraps the notification in an activity: it requests the activity, starts it, calls every
        /// subscriber except the given client in parallel, and completes it. The return value
        /// reflects only whether the request was granted. A granted request whose start fails still
        /// returns true, and the caller then applies the changes.
        /// </summary>
        private bool OnRecentHardwareChanged(ClientToken client, RecentHardwareInfo info)
        {
            // Without activity manager access no notification is sent, and false tells the caller
            // not to apply the changes.
            if (_activityManagerAccess == null)
            {
                // recent hardware mgr is not registered at activity manager --> should be shutting down now
                _subscriptionService.LogError("Recent Hardware Manager is not registered to Activity Manager");
                return false;
            }

            var startActReq = new ActivityInfo()
            {
                Description = "Update RecentHardware",
                ID = 9,
                Owner = _clientInfo
            };
            // The token returned here is needed by StartActivity and CompleteActivity below.
            var requested = _activityManagerAccess.RequestActivity(startActReq, out ActivityToken act);
            if (requested) 
            {
                if (_activityManagerAccess.StartActivity(act)) 
                {
                    try
                    {
                        var equalityComparer = new ClientTokenComparer();
                        var tasks = new List<Task>();
                        foreach (var c in _subscriptionService.RegisteredClients)
                        {
                            // The ClientTokenComparer decides whether a subscriber is the
                            // originating client, which is the one left out.
                            if ((client == null) || !equalityComparer.Equals(c, client))
                            {
                                var pair = new KeyValuePair<ClientToken, RecentHardwareInfo>(c, info);
                                // The client and the change info travel together as the task
                                // state, because StartNew passes a single object to the callback.
                                tasks.Add(Task.Factory.StartNew((obj) => PublishRecentHardwareChanged(obj), pair));
                            }
                        }

                        // blocks until all tasks have been completed.
                        Task.WaitAll(tasks.ToArray());
                    }
                    catch (Exception ex)
                    {
                        _subscriptionService.LogInfo(ex.Message);
                    }
                    finally
                    {
                        // Completing the activity in finally ends it even when a callback throws.
                        _activityManagerAccess.CompleteActivity(act);
                    }
                }
                else
                {
                    _subscriptionService.LogInfo("Could not start activity 'Update RecentHardware'");
                }
            }
            else
            {
                _subscriptionService.LogInfo("Could not start activity 'Update RecentHardware'");
            }

            return requested;
        }

        /// <summary>
        /// Runs on a worker task for one subscriber. It opens a channel with insecure credentials
        /// to the address the client registered with, calls RecentHardwareChanged on that client,
        /// and disposes the channel through ChannelHelper.
        /// </summary>
        private void PublishRecentHardwareChanged(object taskInfo)
        {
            try
            {
                // The state must be the KeyValuePair built in OnRecentHardwareChanged; any other
                // type makes this cast throw, and the outer catch logs it.
                var kvPair = (KeyValuePair<ClientToken, RecentHardwareInfo>)taskInfo;
                using (var client = new ChannelHelper(_channelOptions.Any() ? new Channel(kvPair.Key.ClientInfo.Address, ChannelCredentials.Insecure, _channelOptions) : new Channel(kvPair.Key.ClientInfo.Address, ChannelCredentials.Insecure), 
                    kvPair.Key.ClientInfo.Name, _subscriptionService.LogWarning))
                {
                    try
                    {
                        // call 'RecentHardwareChanged' on the subscribed client
                        var clientProxy = new PmRecentHardwareManagerCallback.PmRecentHardwareManagerCallbackClient(client.WrappedChannel);
                        // The deadline is absolute: with a 30 second timeout, a client that has
                        // not answered 30 seconds after this call is abandoned and the error is
                        // logged.
                        clientProxy.RecentHardwareChanged(kvPair.Value, null, DateTime.UtcNow.AddSeconds(_callbackTimeout));
                    }
                    catch (Exception ex)
                    {
                        _subscriptionService.LogInfo($"Calling RecentHardwareChanged on client {kvPair.Key.ClientInfo.Name} caused an exception: {ex.Message}");
                    }
                }
            }
            catch (Exception ex)
            {
                _subscriptionService.LogInfo(ex.Message);
            }
        }

        /// <summary>
        /// Call it before subscribing to activity manager.
        /// </summary>
        public ActivityManagerAccess CreateActivityManagerAccess(ClientInfo client)
        {
            if (this._activityManagerAccess == null)
            {
                client.Name = "RecentHardwareManager";
                this._activityManagerAccess = new ActivityManagerAccess(client);
                foreach (var c in _channelOptions)
                {
                    // Assigning through the indexer means a duplicate option name keeps the last
                    // value.
                    _activityManagerAccess.ChannelOptions[c.Name] = c.IntValue;
                }
            }

            return _activityManagerAccess;
        }

        /// <summary>
        /// Require access to the activity manager. This allows the recent hardware manager to detect running activities
        /// (e.g PLP manager is running and is writing the recent hardware configuration).
        /// In such a case, the RecentHardwareChanged event is NOT sent.
        /// </summary>
        public void SubscribeToActivityManager()
        {
            // Access created earlier through CreateActivityManagerAccess is reused here.
            if (this._activityManagerAccess == null)
            {
                _activityManagerAccess = CreateActivityManagerAccess(_clientInfo);
            }

            // On failure the access is disposed and cleared, so a later call starts over with a
            // new instance.
            if (true != this._activityManagerAccess.Subscribe())
            {
                // if not successful... dispose, remove object and return
                this._activityManagerAccess.Dispose();
                this._activityManagerAccess = null;
            }
            else
            {
                // register to activity events
                this._activityManagerAccess.ActivityStarting += this.ActivityManagerAccess_ActivityStarting;
                this._activityManagerAccess.ActivityCompleted += this.ActivityManagerAccess_ActivityCompleted;
                this._activityManagerAccess.ActivityCanceled += this.ActivityManagerAccess_ActivityCanceled;
            }
        }

        private void ActivityManagerAccess_ActivityStarting(object sender, ActivityEventArgs e)
        {
            // Copies the field first because DestroyRecentHardwareController may set it to null on
            // another thread between the check and the use.
            var watcher = this._watcher;
            if (watcher != null)
            {
                watcher.EnableRaisingEvents = false;
            }
        }

        private void ActivityManagerAccess_ActivityCompleted(object sender, ActivityEventArgs e)
        {
            var watcher = this._watcher;
            if (watcher != null)
            {
                // Re-enables the watcher when the activity ends normally; without this the watcher
                // would stay off after the first activity.
                watcher.EnableRaisingEvents = true;
            }
        }

        private void ActivityManagerAccess_ActivityCanceled(object sender, ActivityEventArgs e)
        {
            var watcher = this._watcher;
            if (watcher != null)
            {
                // A canceled activity also re-enables the watcher, the same as a completed one.
                watcher.EnableRaisingEvents = true;
            }
        }

        #region Overrides of PmRecentHardwareManagerBase

        /// <summary>
        /// Request subscription.
        /// </summary>
        /// <param name="request">The request received from the client.</param>
        /// <param name="context"></param>
        /// <returns>The response to send back to the client (wrapped by a task).</returns>
        public override Task<SubscriptionResponse> Subscribe(ClientInfo request, ServerCallContext context)
        {
            // Checking before Subscribe means the controller is created only when the first client
            // subscribes.
            if(_subscriptionService.RegisteredClients.Count() == 0)
            {
                CreateRecentHardwareController();
            }
            // The subscription itself is handled entirely by the subscription service.
            return this._subscriptionService.Subscribe(request, context);
        }

        /// <summary>
        /// Request unsubscription.
        /// </summary>
        /// <param name="request">The request received from the client.</param>
        /// <param name="context"></param>
        /// <returns>The response to send back to the client (wrapped by a task).</returns>
        public override Task<MessageResponse> Unsubscribe(ClientToken request, ServerCallContext context)
        {
            // Unsubscribing first lets the count below reach zero when the last client leaves,
            // which then destroys the controller and watcher.
            var ret = this._subscriptionService.Unsubscribe(request, context);
            if (_subscriptionService.RegisteredClients.Count() == 0)
            {
                DestroyRecentHardwareController();
            }
            return ret;
        }

        public override Task<ClientInfoResponse> GetClients(ClientToken request, ServerCallContext context)
        {
            return this._subscriptionService.GetClients(request, context);
        }

        /// <summary>
        /// Adds the given platform configuration items to the recent platform configuration.
        /// </summary>
        /// <param name="request">Request parameter. Contains a list of platform configuration items to add to the recent platform configuration.</param>
        /// <param name="context">gRPC's implNameServerCallContext parameter.</param>
        public override Task<MessageResponse> AddItems(RecentHardwareRequest request, ServerCallContext context)
        {
            // ReturnValue 0 signals success and 1 an error, the same in every item RPC here.
            var ret = new MessageResponse { MessageText = string.Empty, ReturnValue = 0 };

            // deserialize list object of request's PlatformInfo
            var platformInfos = new List<PlatformRegistrationInfo>(request.RegistrationInfos);
            try
            {
                // Every item is checked before anything is added, so a single inconsistent item
                // rejects the whole request and nothing is changed.
                if (platformInfos.Any(x => { return !RecentHardwareController.CheckItemConsistency(x); }))
                {
                    throw new Exception($"Client {request.Client.ClientInfo.Name} tried to add inconsistent platform configuration items");
                }

                using (var ws = new RecentHardwareWatchingHelper(this._watcher)) // avoid handling of filewatcher events during our own changes
                {
                    // An empty request succeeds without touching the configuration or the log.
                    if (platformInfos.Any())
                    {
                        lock(_rhSyncObject)
                        {
                            this._recentHardware.AddItems(platformInfos);
                        }
                        _subscriptionService.LogInfo($"Client {request.Client.ClientInfo.Name} added {platformInfos.Count()} items to recent hardware configuration");
                    }
                }
            }
            catch (Exception ex)
            {
                _subscriptionService.LogError(ex.Message);
                ret.ReturnValue = 1;
                ret.MessageText = $"Adding items to recent platform configuration by client {request.Client.ClientInfo.Name} caused an error";
            }

            return Task.FromResult<MessageResponse>(ret);
        }

        /// <summary>
        /// Removes given platform configuration items from the recent hardware configuration.
        /// </summary>
        /// <param name="request">Request parameter. Contains a list of platform configuration items to remove from the recent platform configuration.</param>
        /// <param name="context">gRPC's implNameServerCallContext parameter.</param>
        public override Task<MessageResponse> RemoveItems(RecentHardwareRequest request, ServerCallContext context)
        {
            // Unlike AddItems, no consistency check is done before removing items.
            var ret = new MessageResponse { MessageText = string.Empty, ReturnValue = 0 };

            // deserialize list object of request's PlatformInfo
            var platformInfos = new List<PlatformRegistrationInfo>(request.RegistrationInfos);
            try
            {
                // An empty list returns success without creating the helper or taking the lock.
                if (platformInfos.Any())
                {
                    using (var ws = new RecentHardwareWatchingHelper(this._watcher)) // avoid handling of filewatcher events during our own changes
                    {
                        lock(_rhSyncObject)
                        {
                            this._recentHardware.RemoveItems(platformInfos);
                        }
                        _subscriptionService.LogInfo($"Client {request.Client.ClientInfo.Name} removed {platformInfos.Count()} items from recent platform configuration");
                    }
                }
            }
            catch (Exception ex)
            {
                _subscriptionService.LogError(ex.Message);
                ret.ReturnValue = 1;
                ret.MessageText = $"Removing items from recent platform configuration by client {request.Client.ClientInfo.Name} caused an error";
            }

            return Task.FromResult<MessageResponse>(ret);
        }

        /// <summary>
        /// Updates given platform configuration items from the recent platform configuration.
        /// </summary>
        /// <param name="request">Request parameter. Contains a list of platform configuration items to remove from the recent platform configuration.</param>
        /// <param name="context">gRPC's implNameServerCallContext parameter.</param>
        public override Task<MessageResponse> UpdateItems(RecentHardwareRequest request, ServerCallContext context)
        {
            // Also applied without a consistency check; the request's items are passed to the
            // controller unchanged.
            var ret = new MessageResponse { MessageText = string.Empty, ReturnValue = 0 };

            // deserialize list object of request's PlatformInfo
            var platformInfos = new List<PlatformRegistrationInfo>(request.RegistrationInfos);
            try
            {
                if (platformInfos.Any())
                {
                    using (var ws = new RecentHardwareWatchingHelper(this._watcher)) // avoid handling of filewatcher events during our own changes
                    {
                        lock(_rhSyncObject)
                        {
                            this._recentHardware.UpdateItems(platformInfos);
                        }
                        _subscriptionService.LogInfo($"Client {request.Client.ClientInfo.Name} has updated {platformInfos.Count()} items in recent platform configuration");
                    }
                }
            }
            catch (Exception ex)
            {
                _subscriptionService.LogError(ex.Message);
                ret.ReturnValue = 1;
                ret.MessageText = $"Udating items in recent platform configuration by client {request.Client.ClientInfo.Name} caused an error";
            }

            return Task.FromResult<MessageResponse>(ret);
        }

        /// <summary>
        /// Retrieves a collection of PlatformRegistrationInfo of the current recent hardware configuration. 
        /// </summary>
        /// <param name="request">Request parameter. Contains a filter criteria and bool value to control whether peripherals shall be included (or not) in the returned collection.</param>
        /// <param name="context">gRPC's implNameServerCallContext parameter.</param>
        public override Task<RecentHardwareItemsResponse> GetItems(RecentHardwareItemsRequest request, ServerCallContext context)
        {
            // Errors are reported in the nested Response, while RegistrationInfos carries the
            // items.
            var ret = new RecentHardwareItemsResponse { Response = new MessageResponse { MessageText = string.Empty, ReturnValue = 0 } };

            try
            {
                using (var ws = new RecentHardwareWatchingHelper(this._watcher)) // avoid handling of filewatcher events during our own changes
                {
                    lock(_rhSyncObject)
                    {
                        // The request's filter is copied into a plain list because the controller
                        // expects a List of strings.
                        var filter = new List<string>();
                        request.PlatformTypeFilter.ToList().ForEach(x => filter.Add(x));
                        var result = this._recentHardware.GetItems(filter, request.IncludePeripherals);
                        // A null result from the controller yields an empty item list with a
                        // success code.
                        if (null != result)
                        {
                            result.ToList().ForEach(x => ret.RegistrationInfos.Add(x));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _subscriptionService.LogError(ex.Message);
                ret.Response.ReturnValue = 1;
                ret.Response.MessageText = "Getting items from recent platform configuration caused an error";
            }

            return Task.FromResult<RecentHardwareItemsResponse>(ret);
        }

        /// <summary>
        /// Deserializes the recent platform configuration from a file.
        /// </summary>
        /// <param name="request">Request parameter. Contains the path of a arch file to read from.</param>
        /// <param name="context">gRPC's implNameServerCallContext parameter.</param>
        public override Task<MessageResponse> Deserialize(SerializationRequest request, ServerCallContext context)
        {
            // Replaces the in-memory configuration with the content of the file at the given path.
            // No lock is taken here, unlike the item RPCs.
            var ret = new MessageResponse { ReturnValue = 0, MessageText = string.Empty };

            try
            {
                // The watcher helper is created first and disposed last, so the watcher stays
                // covered for the whole read.
                using (var ws = new RecentHardwareWatchingHelper(this._watcher)) // avoid handling of filewatcher events during our own changes
                using (var fs = new StreamReader(request.Path))
                {
                    this._recentHardware.Deserialize(fs);
                    _subscriptionService.LogInfo($"Deserializing recent platform configuration at {request.Path} succeeded");
                }
            }
            catch (Exception ex)
            {
                _subscriptionService.LogError(ex.Message);
                ret.ReturnValue = 1;
                ret.MessageText = $"Deserializing recent platform configuration at {request.Path} caused an error";
            }

            return Task.FromResult<MessageResponse>(ret);
        }

        /// <summary>
        /// Serializes (saves) the recent platform configuration into a file.
        /// </summary>
        /// <param name="request">Request parameter. Contains the path of a file path to write to.</param>
        /// <param name="context">gRPC's implNameServerCallContext parameter.</param>
        public override Task<MessageResponse> Serialize(SerializationRequest request, ServerCallContext context)
        {
            // Writes the in-memory configuration to the path given by the client; StreamWriter
            // creates the file or overwrites an existing one.
            var ret = new MessageResponse { ReturnValue = 0, MessageText = string.Empty };

            try
            {
                using (var ws = new RecentHardwareWatchingHelper(this._watcher)) // avoid handling of filewatcher events during our own changes
                using (var fs = new StreamWriter(request.Path))
                {
                    // Runs without _rhSyncObject, so it can overlap with item changes made by
                    // other RPCs.
                    this._recentHardware.Serialze(fs);
                    _subscriptionService.LogInfo($"Serializing recent platform configuration at {request.Path} succeeded");
                }
            }
            catch (Exception ex)
            {
                _subscriptionService.LogError(ex.Message);
                ret.ReturnValue = 1;
                ret.MessageText = $"Serializing recent platform configuration at {request.Path} caused an error";
            }

            return Task.FromResult<MessageResponse>(ret);
        }

        #endregion

        #region IDisposable implementation

        /// <summary>
        /// Shuts down in a fixed order: the controller and watcher first, then the activity manager
        /// events and subscription, then all client registrations. A second call returns at once
        /// because of the _disposed flag.
        /// </summary>
        public void Dispose()
        {
            // The flag is set only at the end, so a call that throws part way leaves it false, and
            // Dispose can be called again.
            if (this._disposed)
            {
                return;
            }

            // shutdown watcher
            DestroyRecentHardwareController();

            if (this._activityManagerAccess != null)
            {
                // de-register activity events
                this._activityManagerAccess.ActivityStarting -= this.ActivityManagerAccess_ActivityStarting;
                // Detaching the handlers before Unsubscribe stops late activity events from
                // touching the watcher, which is already gone.
                this._activityManagerAccess.ActivityCompleted -= this.ActivityManagerAccess_ActivityCompleted;
                this._activityManagerAccess.ActivityCanceled -= this.ActivityManagerAccess_ActivityCanceled;

                // release activity manager access
                this._activityManagerAccess.Unsubscribe();
                this._activityManagerAccess = null;
            }

            // Clients are dropped even if some are still subscribed, without calling Unsubscribe,
            // so the controller teardown in Unsubscribe is bypassed here.
            this._subscriptionService.UnregisterAll();

            this._disposed = true;
        }

        #endregion
    }
}
