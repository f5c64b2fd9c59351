/*
 * Finds WebAPI devices by IP address, keeps a shared list of device handles for them, and
 * registers and loads applications through those handles. A lookup reads the IpAddress and
 * Protocol criteria from a filter and checks through the keyed discovery API that the device is
 * reachable. It then reads the device inventory and builds a HimDeviceInfo whose WebApiLinkInfo is
 * later turned into an initialized handle. The handle list and the filter-to-callback map are each
 * guarded by their own lock, and code that needs both takes the list lock first. A background
 * thread started in each constructor polls that map and list. It drops handles whose device stops
 * answering and creates handles for registered filters whose device has become reachable,
 * notifying the registered callbacks. The synchronous members block on their async counterparts.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Configuration;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Extensions;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsDiscoveryService.V1_0.Extensions;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Extensions;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Interfaces;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Services;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Http;
using Microsoft.Extensions.Logging;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI
{
    using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;
    using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsDiscoveryService.V1_0.Client;
    using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client;
    using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Helpers;
    using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Implementation;
    using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Model;

    /// <summary>
    /// Hardware framework access implementation.
    /// </summary>
    public class HimDeviceAccess : IHimDeviceAccess, IDisposable
    {
        /// <summary>
        /// Static backing field for Instance. It is filled lazily on first access and cleared by
        /// Dispose, so the next access builds a new object.
        /// </summary>
        private static IHimDeviceAccess himDeviceAccess;
        /// <summary>
        /// Guards deviceHandleList. Where both locks are held together, this one is taken before
        /// lockOnNewDeviceDetected.
        /// </summary>
        private readonly object lockDeviceHandleList = new object();
        private readonly object lockOnNewDeviceDetected = new object();
        /// <summary>
        /// Its token is handed to the scanner thread at start, and Dispose cancels it to end the
        /// scan loop.
        /// </summary>
        private readonly CancellationTokenSource baseEventsTokenSource;
        private readonly Thread baseEventsScanningThread;
        /// <summary>
        /// Handles leave this list in three ways: the scanner finds the device unreachable, the
        /// last callback of a matching filter is unregistered, or initialization fails in
        /// CreateDeviceHandleAsync.
        /// </summary>
        private readonly List<IWebApiDeviceHandle> deviceHandleList;
        /// <summary>
        /// Keys are the single-criterion form of registered filters. Because the values are sets,
        /// registering the same delegate twice for one filter leaves a single entry.
        /// </summary>
        private readonly Dictionary<IHimFilter, HashSet<Action<IHimFilter, BasicDeviceDetectedEventArgs>>> onNewDeviceDetected;
        /// <summary>
        /// Used as is by the DI constructor, and by the other constructor when configuration has no
        /// HostInterfaceOptions:ScanInterval value.
        /// </summary>
        private const int DefaultScanInterval = 2000; // Milliseconds
        /// <summary>
        /// Key under which the v1.0 discovery API is registered. It is also the version string used
        /// for the first reachability check of every lookup.
        /// </summary>
        private const string DefaultDiscoveryServiceVersion = "1.0";

        /// <summary>
        /// Initializes a new instance of the <see cref="HimDeviceAccess"/> class with dependency injection support.
        /// </summary>
        /// <param name="serviceProvider">Service provider.</param>
        internal HimDeviceAccess(IServiceProvider serviceProvider)
        {
            // The supplied provider must already resolve ILogger<HimDeviceAccess>, because
            // starting the scanner below resolves it at once. It must also provide the keyed "1.0"
            // IDiscoveryApi, which the scanner resolves on every pass.
            this.ServiceProvider = serviceProvider;
            this.deviceHandleList = new List<IWebApiDeviceHandle>();
            this.onNewDeviceDetected = new Dictionary<IHimFilter, HashSet<Action<IHimFilter, BasicDeviceDetectedEventArgs>>>();

            // The collections must be set before this point, because the scanner thread starts
            // inside InitializeBaseEventScanner and reads them right away.
            this.baseEventsTokenSource = new CancellationTokenSource();
            this.baseEventsScanningThread = this.InitializeBaseEventScanner(this.baseEventsTokenSource, DefaultScanInterval);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HimDeviceAccess"/> class.
        /// </summary>
        internal HimDeviceAccess(HttpMessageHandler overrideHttpClientHandler = null)
        {
            // This constructor builds its own container, so the discovery, inventory and WellaLia
            // clients all come from here.
            var serviceCollection = new ServiceCollection();

            // The factory returns this object, so any service in this container that depends on
            // IHimDeviceAccess gets this instance back and not a new one.
            _ = serviceCollection.AddTransient<IHimDeviceAccess>(_ => this)

            // This -singleton- with its own services is used to run inside the HardwareDeviceAccess API with override HttpMessageHandler.
            .AddSingleton<ILoggerFactory, Services.LoggerFactory>()
            .AddSingleton<IConfiguration>(_ => new Configuration.Configuration().GetConfiguration())
            .AddSingleton<HttpMessageLogger>()
            .AddSingleton<ResiliencePolicies>()
            .AddKeyedSingleton<IDiscoveryApi, DiscoveryApiV1_0>(DefaultDiscoveryServiceVersion)
            .ConfigureHttpClientDefaults(builder =>
            {
                // Every HttpClient built by this container sends through the override handler when
                // one is given. Otherwise it uses a plain handler with cookies turned off.
                builder.ConfigurePrimaryHttpMessageHandler(() => overrideHttpClientHandler ?? new HttpClientHandler() { UseCookies = false });
            });

            // Applied to each generated client registration. With an override handler it adds
            // nothing, so no logger, retry or timeout handler wraps the override. Without one, the
            // retry policy is added before the timeout policy, so retry is the outer handler and
            // each attempt gets its own timeout.
            void ConfigureHttpClientBuilder(IHttpClientBuilder builder)
            {
                // If the caller didn't provide an overridden handler, use the Polly handler.
                if (overrideHttpClientHandler != null)
                {
                    return;
                }

                _ = builder.AddLogger<HttpMessageLogger>()
                    .AddPolicyHandler((provider, _) => provider.GetRequiredService<ResiliencePolicies>().GetHttpRetryPolicy())
                    .AddPolicyHandler((provider, _) => provider.GetRequiredService<ResiliencePolicies>().GetHttpTimeoutPolicy());
            }

            // Registers the discovery clients and wraps the ApiListItem JSON converter, so
            // discovery responses are read through the project's converter.
            serviceCollection.AddDsDiscoveryServiceV1_0(configuration =>
            {
                _ = configuration.AddDsDiscoveryServiceV1_0HttpClients(_ => { }, ConfigureHttpClientBuilder)
                .ConfigureJsonOptions(options =>
                {
                    _ = options.WrapJsonConverter<
                        DsDiscoveryService.V1_0.Model.ApiListItem,
                        Converters.ApiListItemJsonConverter>();
                });
            });

            // Inventory responses carry polymorphic inventory and parameter values, so three
            // converters are wrapped into the JSON options here.
            serviceCollection.AddDsInventoryServiceV1_0(configuration =>
            {
                _ = configuration.AddDsInventoryServiceV1_0HttpClients(_ => { }, ConfigureHttpClientBuilder)
                .ConfigureJsonOptions(options =>
                {
                    _ = options.WrapJsonConverter<DsInventoryService.V1_0.Model.Inventory,
                        Converters.InventoryJsonConverter>()
                    .WrapJsonConverter<DsInventoryService.V1_0.Model.ParameterValue,
                        Converters.ParameterValueJsonConverter>()
                    .WrapJsonConverter<DsInventoryService.V1_0.Model.WriteParameterRequestParametersInnerValue,
                        Converters.WriteParameterRequestParametersInnerValueJsonConverter>();
                });
            });

            // Registers the WellaLia clients, which deserialize operation sequence bodies through
            // their own converter.
            serviceCollection.AddWellaLiaV1_0(configuration =>
            {
                _ = configuration.AddWellaLiaV1_0HttpClients(_ => { }, ConfigureHttpClientBuilder)
                .ConfigureJsonOptions(options =>
                {
                        _ = options.WrapJsonConverter<
                        WellaLia.V1_0.Model.OperationSequenceSequenceInnerBody,
                        Converters.OperationSequenceSequenceInnerBodyJsonConverter>();
                });
            });

            // Built only after every registration above; services added to the collection
            // afterwards would not be visible.
            this.ServiceProvider = serviceCollection.BuildServiceProvider();
            this.deviceHandleList = new List<IWebApiDeviceHandle>();
            this.onNewDeviceDetected = new Dictionary<IHimFilter, HashSet<Action<IHimFilter, BasicDeviceDetectedEventArgs>>>();
            // For example, a configured value of 5000 makes the scanner sleep 5 s between passes.
            // If the key is missing the value is 2000 ms.
            var interval = this.ServiceProvider.GetRequiredService<IConfiguration>().GetSection("HostInterfaceOptions").GetValue("ScanInterval", DefaultScanInterval);

            this.baseEventsTokenSource = new CancellationTokenSource();
            this.baseEventsScanningThread = this.InitializeBaseEventScanner(this.baseEventsTokenSource, interval);
        }

        /// <summary>
        /// Gets the configured service provider.
        /// </summary>
        internal IServiceProvider ServiceProvider { get; }

        /// <summary>
        /// Gets a static instance of this class.
        /// </summary>
        public static IHimDeviceAccess Instance => LazyInitializer.EnsureInitialized(ref himDeviceAccess, () => new HimDeviceAccess(overrideHttpClientHandler: null));

        /// <summary>
        /// Dispose this component.
        /// </summary>
        public void Dispose()
        {
            // Already disposed
            if (himDeviceAccess == null)
            {
                // Returns without doing anything when the static field is already null.
                return;
            }

            // Cancelling first makes the loop condition fail. Join then waits for the current pass
            // to end, which can include its network calls and one sleep interval.
            this.baseEventsTokenSource?.Cancel();
            this.baseEventsTokenSource?.Dispose();
            this.baseEventsScanningThread.Join();

            // Handles are disposed only after the scanner thread has stopped, so no scan pass is
            // still reading or removing them.
            foreach (var deviceHandle in this.deviceHandleList)
            {
                deviceHandle.Dispose();
            }

            this.deviceHandleList.Clear();
            // Clearing the static field lets Instance build a fresh object on its next access.
            himDeviceAccess = null;
            GC.SuppressFinalize(this);
        }

        /// <inheritdoc />
        public IEnumerable<IBasicDeviceHandle> DeviceHandleList
        {
            get
            {
                // Returns a copy made under the lock, so callers can enumerate it while the
                // scanner or Unregister change the live list.
                var result = new List<IBasicDeviceHandle>();

                lock (this.lockDeviceHandleList)
                {
                    result.AddRange(this.deviceHandleList);
                }

                return result;
            }
        }

        /// <inheritdoc />
        public IEnumerable<IBasicDeviceLinkInfo> FindDeviceLinks(IEnumerable<IHimFilter> filters)
        {
            // Blocks until the async lookup finishes. Per-filter failures are reported through
            // MessageHandler rather than thrown, so the result holds only the devices that were
            // found.
            return this.FindDeviceLinksAsync(filters).Result;
        }

        /// <inheritdoc />
        public HimDeviceInfo GetDeviceInfo(IBasicDeviceLinkInfo basicDeviceLinkInfo)
        {
            // A WebApiLinkInfo is answered without any network call; other link types go through a
            // filter lookup.
            return this.GetDeviceInfoAsync(basicDeviceLinkInfo).Result;
        }

        /// <inheritdoc />
        public IBasicDeviceHandle CreateDeviceHandle(HimDeviceInfo deviceInfo, bool syncInventory, object owner)
        {
            // Blocks on CreateDeviceHandleAsync. It returns null for link info that is not WebAPI,
            // and returns the existing handle for a device that already has one.
            return this.CreateDeviceHandleAsync(deviceInfo, syncInventory, owner).Result;
        }

        /// <inheritdoc />
        public void RegisterOnNewDeviceDetected(IHimFilter filter, Action<object, BasicDeviceDetectedEventArgs> callback, bool lazy = false)
        {
            // The callback is stored under the single-criterion form of the filter, so Unregister
            // must pass a filter that converts to an equal key.
            var singleCriterionFilter = filter.ToSingleCriterionFilter();

            lock (this.lockOnNewDeviceDetected)
            {
                // The first registration for a filter creates its callback set.
                if (!this.onNewDeviceDetected.TryGetValue(singleCriterionFilter, out var hashSet))
                {
                    hashSet = new HashSet<Action<IHimFilter, BasicDeviceDetectedEventArgs>>();
                    this.onNewDeviceDetected.Add(singleCriterionFilter, hashSet);
                }

                _ = hashSet.Add(callback);
            }

            // With lazy set, devices that already have handles are not replayed to the new
            // callback; it only hears about devices the scanner detects later.
            if (lazy)
            {
                return;
            }

            // Matching handles are copied under the lock, and the callback is invoked after the
            // lock is released.
            List<IWebApiDeviceHandle> deviceHandles;
            lock (this.lockDeviceHandleList)
            {
                deviceHandles = this.deviceHandleList.Where(x => singleCriterionFilter.MatchDeviceInfo(x.DeviceInfo)).ToList();
            }

            foreach (var deviceHandle in deviceHandles)
            {
                // Replayed events carry this object as sender, the existing handle and a null
                // filter. The callback runs through DelegateCaller, and the returned value is
                // discarded.
                _ = DelegateCaller.AsyncInvoke(callback, null, this, new BasicDeviceDetectedEventArgs(deviceHandle, null));
            }
        }

        /// <inheritdoc />
        public void UnregisterOnNewDeviceDetected(IHimFilter filter, Action<object, BasicDeviceDetectedEventArgs> callback)
        {
            // Must convert to the same key that Register stored, or the lookup below finds nothing
            // and the call returns quietly.
            var singleCriterionFilter = filter.ToSingleCriterionFilter();

            // Both locks are held, so the scanner cannot add a handle for this filter between
            // removing the filter and dropping its handles.
            lock (this.lockDeviceHandleList)
            {
                lock (this.lockOnNewDeviceDetected)
                {
                    if (!this.onNewDeviceDetected.TryGetValue(singleCriterionFilter, out var hashSet))
                    {
                        return;
                    }

                    _ = hashSet.Remove(callback);

                    // While other callbacks remain for the filter, the filter and its handles stay
                    // in place.
                    if (hashSet.Count != 0)
                    {
                        return;
                    }

                    _ = this.onNewDeviceDetected.Remove(singleCriterionFilter);
                }

                // ToList is needed because the loop removes items from the list it would otherwise
                // be enumerating.
                foreach (var deviceHandle in this.deviceHandleList.Where(x => singleCriterionFilter.MatchDeviceInfo(x.DeviceInfo))
                                            .ToList())
                {
                    _ = this.deviceHandleList.Remove(deviceHandle);
                    // The handle leaves the list under the lock, while its Dispose runs through
                    // DelegateCaller without waiting.
                    _ = DelegateCaller.AsyncInvoke(deviceHandle.Dispose);
                }
            }
        }

        /// <inheritdoc />
        public IDictionary<uint, uint> RegisterNewApplication(IDictionary<uint, IHimDeviceHandle> indexToHandle) => throw new NotSupportedException();

        /// <inheritdoc />
        public void LoadApplication(
            IEnumerable<uint> applicationIds,
            IEnumerable<IHimDeviceHandle> deviceHandles,
            IEnumerable<IHimAccessRestrictionHandle> restrictionHandles,
            IEnumerable<string> paths,
            ApplicationTarget target,
            ApplicationProgressCallback progressCallback = null) => throw new NotSupportedException();

        /// <inheritdoc />
        public ulong RegisterNewApplication(string applicationName, string applicationPath, DateTime buildTime, ApplicationTarget target, IEnumerable<IHimDeviceHandle> deviceHandles)
        {
            // GetAwaiter().GetResult() rethrows the original exception rather than wrapping it in
            // an AggregateException.
            return this.RegisterNewApplicationAsync(applicationName, applicationPath, buildTime, target, deviceHandles)
                .GetAwaiter()
                .GetResult();
        }

        /// <inheritdoc />
        public bool LoadApplication(long applicationId, IDictionary<IHimDeviceHandle, List<ApplicationProcessConfiguration>> deviceHandlesToApplicationProcesses, ApplicationProgressCallback progressCallback = null)
        {
            // make all 'API 2.0' calls a synchronous call (block this call with async-await);
            var progressQueue = new ConcurrentQueue<ApplicationProgress>();
            // The async load runs on the thread pool, and its progress reports go into a queue.
            // The calling thread takes them off the queue and hands them to progressCallback
            // itself.
            var task = Task.Run(() => this.LoadApplicationAsync(
                applicationId,
                deviceHandlesToApplicationProcesses,
                new Progress<ApplicationProgress>(applicationProgress => progressQueue.Enqueue(applicationProgress)),
                CancellationToken.None)
                );

            // Each loop pass delivers at most one queued report. The loop ends as soon as the task
            // finishes.
            while (task is not null && !task.IsCompleted && !task.IsCanceled)
            {
                if (progressQueue.TryDequeue(out var progress))
                {
                    progressCallback?.ApplicationProgressed(progress);
                    continue;
                }
            }

            // IsCompleted is also true for a faulted task, in which case reading Result throws an
            // AggregateException.
            return task is not null && task.IsCompleted && task.Result;
        }

        /// <inheritdoc />
        public async Task<IEnumerable<IBasicDeviceLinkInfo>> FindDeviceLinksAsync(IEnumerable<IHimFilter> filters)
        {
            // Only the link info of each found device is returned.
            return (await this.GetDeviceInfo(filters).ConfigureAwait(false)).Select(x => x.LinkInfo);
        }

        /// <inheritdoc />
        public async Task<HimDeviceInfo> GetDeviceInfoAsync(IBasicDeviceLinkInfo basicDeviceLinkInfo)
        {
            // A WebApiLinkInfo already holds the identity fields, so the info is built locally.
            // Any other link is turned into a filter, which gives a result only if it yields an
            // IpAddress criterion.
            return basicDeviceLinkInfo is WebApiLinkInfo info
                ? new HimDeviceInfo(info.SystemName, info.BoardName, info.DsNumber, info.SerialNumber, info.MacAddress, linkInfo: info)
                : await this.GetDeviceInfo(basicDeviceLinkInfo.CreateFilter()).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task<IBasicDeviceHandle> CreateDeviceHandleAsync(HimDeviceInfo deviceInfo, bool syncInventory, object owner)
        {
            // Returns null for a null deviceInfo or a link that is not WebAPI, without touching
            // the list.
            if (deviceInfo?.LinkInfo is not WebApiLinkInfo info)
            {
                return null;
            }

            WebApiDeviceHandle deviceHandle;
            IDiscoveryApi discoveryApi;

            lock (this.lockDeviceHandleList)
            {
                // Handles are matched by LinkInfo equality. A second call for the same device gets
                // the existing handle, even one whose initialization has not finished yet.
                var existingHandle = this.deviceHandleList.FirstOrDefault(x => x.LinkInfo.Equals(deviceInfo.LinkInfo));
                if (existingHandle != null)
                {
                    return existingHandle;
                }

                var logger = this.ServiceProvider.GetRequiredService<ILogger<WebApiDeviceHandle>>();
                deviceHandle = new WebApiDeviceHandle(deviceInfo, owner, logger);
                // The handle is added before its initialization so that concurrent calls for the
                // same device find it. If initialization throws, the catch below removes it again.
                this.deviceHandleList.Add(deviceHandle);
            }

            try
            {
                // The API is resolved by the version recorded during discovery. A version with no
                // keyed registration throws here, and the handle is removed.
                discoveryApi = this.ServiceProvider.GetRequiredKeyedService<IDiscoveryApi>(info.DiscoveryServiceVersion);
                await deviceHandle.InitializeDeviceHandle(discoveryApi, syncInventory).ConfigureAwait(false);
            }
            catch
            {
                lock (this.lockDeviceHandleList)
                {
                    _ = this.deviceHandleList.Remove(deviceHandle);
                }

                throw;
            }

            return deviceHandle;
        }

        /// <summary>
        /// This index-based overload always throws.
        /// </summary>
        public Task<IDictionary<uint, uint>> RegisterNewApplicationAsync(IDictionary<uint, IHimDeviceHandle> indexToHandle) => throw new NotSupportedException();

        public Task LoadApplicationAsync(
            IEnumerable<uint> applicationIds,
            IEnumerable<IHimDeviceHandle> deviceHandles,
            IEnumerable<IHimAccessRestrictionHandle> restrictionHandles,
            IEnumerable<string> paths,
            ApplicationTarget target,
            ApplicationProgressCallback progressCallback = null) => throw new NotSupportedException();

        public async Task<ulong> RegisterNewApplicationAsync(string applicationName, string applicationPath, DateTime buildTime, ApplicationTarget target, IEnumerable<IHimDeviceHandle> deviceHandles)
        {
            // The logger is resolved on each call from the service provider.
            var logger = this.ServiceProvider.GetRequiredService<ILogger<HimDeviceAccess>>();

            var webApiDeviceHandles = new List<IWebApiDeviceHandle>();
            // Every handle must be an IWebApiDeviceHandle; one handle of another type throws
            // before anything is created on a device.
            foreach (var deviceHandle in deviceHandles)
            {
                if (deviceHandle is not IWebApiDeviceHandle webApiDeviceHandle)
                {
                    throw new NotSupportedException("Only devices of type IWebApiDeviceHandle are supported");
                }

                webApiDeviceHandles.Add(webApiDeviceHandle);
            }



            // An empty sequence is reported as an ArgumentNullException for deviceHandles.
            if (webApiDeviceHandles.Count == 0)
            {
                throw new ArgumentNullException(nameof(deviceHandles));
            }

            // WebAPI currently only supports one device per application
            var firstDeviceHandle = webApiDeviceHandles[0];

            // The application is created and registered only through the first handle's API, so
            // that API must be present.
            if (firstDeviceHandle.ApplicationApi == null)
            {
                throw new ArgumentNullException(nameof(firstDeviceHandle.ApplicationApi) + " is not initialized");
            }

            // Remains 0 when CreateApplication itself throws, and that decides below whether a
            // created application has to be deleted.
            var applicationId = 0L;
            try
            {
                // The created id is then used to fetch and execute the "registerMp" operation
                // sequence.
                applicationId = await firstDeviceHandle.ApplicationApi.CreateApplication(applicationName, applicationPath, buildTime, target, webApiDeviceHandles).ConfigureAwait(false);
                logger.LogInformation("Created application handle at device '{IpAddress}' with id '{Id}'", firstDeviceHandle.IPAddress, applicationId);

                var operationSequence = await firstDeviceHandle.ApplicationApi.GetOperationSequence(applicationId, "registerMp").ConfigureAwait(false);
                await firstDeviceHandle.ApplicationApi.ExecuteOperation("registerMp", applicationId, operationSequence).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                try
                {
                    // A structured ErrorResponse stored in the exception's Data is submitted in
                    // preference to the bare message.
                    if (e.Data.Contains("ErrorResponse"))
                    {
                        MessageHandler.SubmitError(e.Data["ErrorResponse"] as ErrorResponse);
                    }
                    else
                    {
                        MessageHandler.SubmitError(e.Message);
                    }
                }
                catch
                {
                    logger.LogCritical("{EMessage}", e.Message);
                }

                // Example: CreateApplication returns 17 and GetOperationSequence throws, so 17 is
                // deleted on every handle with an ApplicationApi and 0 is returned. If
                // CreateApplication throws, the id stays 0, nothing is deleted and 0 is returned
                // further down.
                if (applicationId != 0)
                {
                    foreach (var deviceHandle in webApiDeviceHandles)
                    {
                        if (deviceHandle.ApplicationApi != null)
                        {
                            await deviceHandle.ApplicationApi.DeleteApplication(applicationId).ConfigureAwait(false);
                        }
                    }

                    return 0;
                }
            }

            // The long id from the device is returned as ulong, and 0 signals failure.
            return (ulong)applicationId;
        }

        public async Task<bool> LoadApplicationAsync(long applicationId, IDictionary<IHimDeviceHandle, List<ApplicationProcessConfiguration>> deviceHandlesToApplicationProcesses, IProgress<ApplicationProgress> progress = null, CancellationToken cancellationToken = default)
        {
            // Set to the first valid handle and used for the single load sequence, and for the
            // unload and delete steps if loading fails.
            IWebApiDeviceHandle firstHandle = null;
            var logger = this.ServiceProvider.GetRequiredService<ILogger<HimDeviceAccess>>();

            try
            {
                var step = 0u;
                // One step per process plus one per additional file. Example: processes with 1 and
                // 0 files on one handle plus a process with 2 files on another gives 3 + 3 = 6
                // steps, numbered 0 to 5. With an empty dictionary the loop never runs,
                // firstHandle stays null, and the check after the loop throws into the catch,
                // which returns false.
                var stepCount = (uint)deviceHandlesToApplicationProcesses.Values.Sum(x => x.Count + x.Sum(y => y.AdditionalFiles.Count));

                foreach (var handleAndApp in deviceHandlesToApplicationProcesses)
                {
                    var deviceHandle = handleAndApp.Key;

                    if (deviceHandle is not IWebApiDeviceHandle webApiDeviceHandle)
                    {
                        throw new NotSupportedException("Only devices of type IWebApiDeviceHandle are supported");
                    }

                    if (webApiDeviceHandle.ApplicationApi == null)
                    {
                        throw new ArgumentNullException(nameof(webApiDeviceHandle.ApplicationApi) + " is not initialized");
                    }

                    firstHandle ??= webApiDeviceHandle;

                    foreach (var applicationConfiguration in handleAndApp.Value)
                    {
                        // Cancellation is checked before each process and each file, and returns
                        // false directly without going through the catch block.
                        if (cancellationToken.IsCancellationRequested)
                        {
                            return false;
                        }

                        // Progress is reported before each action, so the fraction is the share of
                        // steps already finished.
                        var applicationProgress = new ApplicationProgress((double)step / stepCount, applicationConfiguration.ApplicationInfo.Name, "register", step, stepCount);
                        progress?.Report(applicationProgress);

                        // The returned runtime id ties the additional files below to this process.
                        var id = await webApiDeviceHandle.ApplicationApi.RegisterApplicationProcess(applicationId, applicationConfiguration.ApplicationInfo, (int)applicationConfiguration.Number, applicationConfiguration.FiuCheck, applicationConfiguration.FiuLicense, applicationConfiguration.IoResources).ConfigureAwait(false);
                        logger.LogInformation("Registered application process '{AName}' at device '{IpAddress}' with runtime id '{Id}'", applicationConfiguration.ApplicationInfo.Name, webApiDeviceHandle.IPAddress, id);

                        step++;

                        foreach (var file in applicationConfiguration.AdditionalFiles)
                        {
                            if (cancellationToken.IsCancellationRequested)
                            {
                                return false;
                            }

                            applicationProgress = new ApplicationProgress((double)step / stepCount, file.TargetFileName, "register", step, stepCount);
                            progress?.Report(applicationProgress);

                            await webApiDeviceHandle.ApplicationApi.LoadAdditionalFile(applicationId, id, file.SourceFilePath, file.TargetFileName, file.Description, file.TypeOfFile, file.Checksum).ConfigureAwait(false);
                            logger.LogInformation("Uploaded file '{FName}' at device '{IpAddress}' for application process '{Id}'", file.TargetFileName, webApiDeviceHandle.IPAddress, id);

                            step++;
                        }
                    }
                }

                if (firstHandle?.ApplicationApi == null)
                {
                    throw new ArgumentNullException(nameof(firstHandle.ApplicationApi));
                }

                // The final report has fraction 1 and the full step count.
                var progressOperationSequence = new ApplicationProgress(1, string.Empty, "Initializing", step, stepCount);
                progress?.Report(progressOperationSequence);

                // "load" is fetched and executed once for the whole application, through the first
                // handle.
                var operationSequence = await firstHandle.ApplicationApi.GetOperationSequence(applicationId, "load").ConfigureAwait(false);
                await firstHandle.ApplicationApi.ExecuteOperation("load", applicationId, operationSequence).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                try
                {
                    if (e.Data.Contains("ErrorResponse"))
                    {
                        MessageHandler.SubmitError(e.Data["ErrorResponse"] as ErrorResponse);
                    }
                    else
                    {
                        MessageHandler.SubmitError(e.Message);
                    }
                }
                catch
                {
                    logger.LogCritical("{EMessage}", e.Message);
                }

                // If no usable handle was reached, there is nothing to unload and false is
                // returned.
                if (firstHandle?.ApplicationApi == null)
                {
                    return false;
                }

                // If any process on any handle is in a state other than Unloaded, false is
                // returned with no unload or delete.
                if (deviceHandlesToApplicationProcesses.Any(deviceHandle =>
                        deviceHandle.Key.ApplicationControl.GetAll()
                            .Any(applicationProcessId => !(deviceHandle.Key.ApplicationControl.GetInformation(applicationProcessId).State == ApplicationState.Unloaded))))
                {
                    return false;
                }

                // Otherwise the application is unloaded and then deleted. Exceptions from these
                // calls leave the method.
                var operationSequence = await firstHandle.ApplicationApi.GetOperationSequence(applicationId, "unload").ConfigureAwait(false);
                await firstHandle.ApplicationApi.ExecuteOperation("unload", applicationId, operationSequence).ConfigureAwait(false);
                await firstHandle.ApplicationApi.DeleteApplication(applicationId).ConfigureAwait(false);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Get device information.
        /// </summary>
        /// <param name="filters">Device link filter.</param>
        /// <returns>Device link information.</returns>
        private async Task<IEnumerable<HimDeviceInfo>> GetDeviceInfo(IEnumerable<IHimFilter> filters)
        {
            // Each filter is looked up on its own; one failing filter is reported and the rest are
            // still tried.
            var result = new List<HimDeviceInfo>();

            foreach (var filter in filters)
            {
                try
                {
                    var deviceInfo = await this.GetDeviceInfo(filter).ConfigureAwait(false);
                    if (deviceInfo != null)
                    {
                        result.Add(deviceInfo);
                    }
                }
                catch (Exception e)
                {
                    MessageHandler.SubmitError(e.Message);
                }
            }

            return result;
        }

        /// <summary>
        /// Get device information.
        /// </summary>
        /// <param name="filter">Device link filter.</param>
        /// <returns>Device link information.</returns>
        private async Task<HimDeviceInfo> GetDeviceInfo(IHimFilter filter)
        {
            string ipAddress = null;
            string protocol = null;

            // Criteria other than IpAddress and Protocol are ignored. If one appears more than
            // once, the last value wins.
            foreach (var filterParameter in filter)
            {
                switch (filterParameter.FilterCriteria)
                {
                    case "IpAddress":
                        ipAddress = filterParameter.FilterValue.ToString();
                        break;
                    case "Protocol":
                        protocol = filterParameter.FilterValue.ToString();
                        break;
                }
            }

            // A filter without an IpAddress returns null without any network call.
            if (ipAddress == null)
            {
                return null;
            }

            try
            {
                // The first reachability check always goes through the v1.0 discovery API.
                var discoveryApi = this.ServiceProvider.GetRequiredKeyedService<IDiscoveryApi>(DefaultDiscoveryServiceVersion);

                if (!await discoveryApi.GetConnectionStateAsync(ipAddress, false).ConfigureAwait(false))
                {
                    return null;
                }

                // Defaults to http when the filter has no Protocol criterion.
                protocol ??= "http";

                var (discoveryUrl, discoveryServiceVersion) = await discoveryApi.GetApiAndVersionAsync(protocol, ipAddress, Resources.DsDiscoveryService).ConfigureAwait(false);

                if (discoveryUrl == null || discoveryServiceVersion == null)
                {
                    return null;
                }

                // When the device reports a version other than 1.0, the API registered under that
                // key is used for the rest of the lookup. An unregistered version throws, and the
                // catch below turns that into a warning and a null result.
                var discoveryServiceVersionString = discoveryServiceVersion?.ToString() ?? DefaultDiscoveryServiceVersion;
                if (discoveryServiceVersionString != DefaultDiscoveryServiceVersion) {
                    discoveryApi = this.ServiceProvider.GetRequiredKeyedService<IDiscoveryApi>(discoveryServiceVersionString);
                }

                var inventoryApi = await discoveryApi.GetInventoryApiAsync(discoveryUrl).ConfigureAwait(false);
                var applicationApi = await discoveryApi.GetApplicationApiAsync(discoveryUrl).ConfigureAwait(false);
                // A device that lacks either the inventory or the application API is treated as
                // having no supported WebAPI.
                if (inventoryApi == null || applicationApi == null)
                {
                    return null;
                }

                // The inventory is read once, and its values fill both the HimDeviceInfo and the
                // link info that carries the result.
                var apiReadPlatformInventoryResult = await inventoryApi.GetInventoryAsync().ConfigureAwait(false);

                var systemName = apiReadPlatformInventoryResult.GetPropertyValue<string>(Resources.Url_SystemName);
                var boardName = apiReadPlatformInventoryResult.GetPropertyValue<string>(Resources.Url_Name);
                var boardType = apiReadPlatformInventoryResult.GetPropertyValue<string>(Resources.Url_BoardType);
                var serialNumber = apiReadPlatformInventoryResult.GetPropertyValue<uint>(Resources.Url_SerialNumber);
                var macAddress = apiReadPlatformInventoryResult.GetPropertyValue<string>(Resources.Url_MacAddress);
                var deviceType = Helpers.Helpers.GetFamilyType(boardType);

                // IPAddress.Parse throws for a value that is not a literal IP address, such as a
                // host name, and the catch turns that into a warning and null.
                var answer = new HimDeviceInfo(systemName, boardName, deviceType, serialNumber, macAddress, linkInfo: new WebApiLinkInfo(deviceType, serialNumber, boardType, boardName, systemName, macAddress, System.Net.IPAddress.Parse(ipAddress), protocol, discoveryServiceVersionString, apiReadPlatformInventoryResult));
                return answer;
            }
            catch (Exception e)
            {
                // Lookup failures are reported as warnings, not thrown, and the method returns
                // null.
                MessageHandler.SubmitWarning(e.Message);
            }

            return null;
        }

        private Thread InitializeBaseEventScanner(CancellationTokenSource cancellationTokenSource, int interval)
        {
            // The thread holds only a weak reference, so it does not keep this object alive. The
            // loop ends once the object has been collected or the token is cancelled.
            var deviceAccessRef = new WeakReference<HimDeviceAccess>(this);

            var thread = new Thread(obj =>
            {
                // The cancellation token arrives as the thread start argument.
                if (obj is not CancellationToken cancellationToken)
                {
                    return;
                }

                while (deviceAccessRef.TryGetTarget(out var handle) && !cancellationToken.IsCancellationRequested)
                {
                    // Each pass checks known handles first, then tries registered filters, then
                    // sleeps.
                    var discoveryApi = handle.ServiceProvider.GetRequiredKeyedService<IDiscoveryApi>(DefaultDiscoveryServiceVersion);

                    // Device is no longer reachable
                    List<IWebApiDeviceHandle> knownHandles;
                    lock (handle.lockDeviceHandleList)
                    {
                        // Reachability is checked outside the lock, using a copy of the list.
                        knownHandles = handle.deviceHandleList.ToList();
                    }

                    foreach (var webApiDeviceHandle in knownHandles)
                    {
                        if (!discoveryApi.GetConnectionStateAsync(webApiDeviceHandle.IPAddress.ToString(), true).ConfigureAwait(false).GetAwaiter().GetResult())
                        {
                            bool removed;
                            lock (handle.lockDeviceHandleList)
                            {
                                // Remove returns false if Unregister has already taken the handle
                                // out, so the two events fire only once per disconnect.
                                removed = handle.deviceHandleList.Remove(webApiDeviceHandle);
                            }

                            if (removed)
                            {
                                handle.ServiceProvider.GetRequiredService<ILogger<HimDeviceAccess>>().LogInformation(
                                    Messages.InterruptedHwConnection,
                                    webApiDeviceHandle.SerialNumber);

                                webApiDeviceHandle.TriggerInvisibleEvent();
                                webApiDeviceHandle.TriggerInaccessibleEvent();
                            }
                        }
                    }

                    List<KeyValuePair<IHimFilter, HashSet<Action<IHimFilter, BasicDeviceDetectedEventArgs>>>> filterSnapshot;
                    lock (handle.lockOnNewDeviceDetected)
                    {
                        // Snapshot of the filters, so registration can continue while the checks
                        // below run.
                        filterSnapshot = handle.onNewDeviceDetected.ToList();
                    }

                    // The reachability checks run in parallel across the filters. Filters with no
                    // IP address are dropped from the map with a warning, so only reachable IP
                    // filters go on.
                    foreach (var filter in filterSnapshot.AsParallel().Where(entry =>
                    {
                        var ipAddress = entry.Key.GetIpAddress();

                        if (ipAddress != null)
                        {
                            return discoveryApi.GetConnectionStateAsync(ipAddress, false).ConfigureAwait(false).GetAwaiter()
                                .GetResult();
                        }

                        // The lock is required because this predicate runs on several threads
                        // while registration may change the map.
                        lock (handle.lockOnNewDeviceDetected)
                        {
                            _ = handle.onNewDeviceDetected.Remove(entry.Key);
                        }

                        handle.ServiceProvider.GetRequiredService<ILogger<HimDeviceAccess>>().LogWarning(
                            "Removed invalid device filter from list. Only IPAddress filters are supported!");
                        return false;

                    }).ToList())
                    {
                        // A filter whose device already has a handle is skipped.
                        lock (handle.lockDeviceHandleList)
                        {
                            if (handle.deviceHandleList.Any(x => filter.Key.MatchDeviceInfo(x.DeviceInfo)))
                            {
                                continue;
                            }
                        }

                        // A filter unregistered since the snapshot is skipped.
                        lock (handle.lockOnNewDeviceDetected)
                        {
                            if (!handle.onNewDeviceDetected.ContainsKey(filter.Key))
                            {
                                continue;
                            }
                        }

                        // Example: the device answers the ping but the full lookup returns null.
                        // Each callback then receives a null handle together with the filter, and
                        // the filter is removed, so such a device is reported only once.
                        var deviceInfo = handle.GetDeviceInfo(filter.Key).ConfigureAwait(false).GetAwaiter()
                            .GetResult();
                        if (deviceInfo == null)
                        {
                            handle.ServiceProvider.GetRequiredService<ILogger<HimDeviceAccess>>().LogInformation(
                                "{IPAddress} does not provide a supported WebAPI",
                                filter.Key.GetIpAddress());

                            List<Action<IHimFilter, BasicDeviceDetectedEventArgs>> callbacks;
                            lock (handle.lockOnNewDeviceDetected)
                            {
                                // The callback set is copied under the lock because Register may
                                // add to it at the same time.
                                callbacks = filter.Value.ToList();
                            }

                            foreach (var callback in callbacks)
                            {
                                _ = DelegateCaller.AsyncInvoke(callback, null, null,
                                    new BasicDeviceDetectedEventArgs(null, filter.Key));
                            }

                            lock (handle.lockOnNewDeviceDetected)
                            {
                                _ = handle.onNewDeviceDetected.Remove(filter.Key);
                            }

                            continue;
                        }

                        IBasicDeviceHandle createdHandle;
                        try
                        {
                            // The handle is created without syncing the inventory, and this object
                            // is its owner. Failures are logged, and the filter is tried again on
                            // the next pass.
                            createdHandle = handle.CreateDeviceHandle(deviceInfo, false, handle);
                        }
                        catch (Exception e)
                        {
                            handle.ServiceProvider.GetRequiredService<ILogger<HimDeviceAccess>>().LogError(
                                e, "Failed creating device handle");
                            continue;
                        }

                        // Only a WebApiDeviceHandle is passed to the callbacks, with a null sender
                        // and a null filter.
                        if (createdHandle is WebApiDeviceHandle webApiDeviceHandle)
                        {
                            handle.ServiceProvider.GetRequiredService<ILogger<HimDeviceAccess>>().LogInformation(
                                Messages.NewHwConnection,
                                webApiDeviceHandle.SerialNumber);

                            List<Action<IHimFilter, BasicDeviceDetectedEventArgs>> callbacks;
                            lock (handle.lockOnNewDeviceDetected)
                            {
                                callbacks = filter.Value.ToList();
                            }

                            foreach (var callback in callbacks)
                            {
                                _ = DelegateCaller.AsyncInvoke(callback, null, null,
                                    new BasicDeviceDetectedEventArgs(webApiDeviceHandle, null));
                            }
                        }
                        else
                        {
                            handle.ServiceProvider.GetRequiredService<ILogger<HimDeviceAccess>>().LogError(
                                "Failed creating device handle");
                        }
                    }

                    // Cancellation is seen only at the next loop check, so Dispose may wait up to
                    // one interval after cancelling.
                    Thread.Sleep(interval);
                }
            })
            {
                // A background thread does not keep the process alive on exit.
                Name = "HardwareDeviceAccess.BaseEventScanner",
                IsBackground = true
            };

            thread.Start(cancellationTokenSource.Token);
            // The logger is resolved during construction, so the service provider must already be
            // set before this method is called.
            this.ServiceProvider.GetRequiredService<ILogger<HimDeviceAccess>>().LogDebug(
                "Start scanning for base events. Interval: {Interval}ms",
                interval);

            return thread;
        }
    }
}
