/*
 * Wraps the generated version 1.0 application client for one device base URL. Each public method
 * resolves a typed API client through GetHttpApi, makes its request and passes the response
 * through Check, which returns the expected body or throws the exception that Helpers.LogException
 * builds and logs. Write requests carry the resource client name and the current UTC time in RFC
 * 1123 form. Operations started with a sequence are polled every 100 milliseconds until the device
 * reports completed or failed, while flash operations only return their id. Device events come
 * over a websocket at the base URL plus /events/ws, and GetApplicationEventArgs turns each message
 * into operation or process event arguments.
 */
using System.Net.WebSockets;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Polly;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Configuration;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Helpers;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Interfaces;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;
using Option = torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Services
{
    /// <summary>
    /// The application API of a device in version 1.0, on top of the generated application client;
    /// written after <see cref="InventoryApiV1_0"/>, which the discovery hands out beside it.
    /// </summary>
    public class ApplicationApiV1_0 : Interfaces.IApplicationApi
    {
        /// <summary>
        /// The wait between two status queries in the polling loop of ExecuteOperation.
        /// </summary>
        private const int OperationPollInterval = 100; // Milliseconds

        /// <summary>
        /// Supplies the logger, a typed API client for every call and the JSON options of the
        /// generated client.
        /// </summary>
        private readonly IServiceProvider serviceProvider;

        public ILogger<Interfaces.IApplicationApi> Logger { get; }

        public string BaseUrl { get; }

        /// <summary>
        /// The logger is resolved at once, so construction fails if no ILogger for IApplicationApi
        /// is registered.
        /// </summary>
        public ApplicationApiV1_0(IServiceProvider serviceProvider, string baseUrl)
        {
            this.serviceProvider = serviceProvider;
            Logger = serviceProvider.GetRequiredService<ILogger<Interfaces.IApplicationApi>>();
            BaseUrl = baseUrl;
        }

        /// <summary>
        /// The resource string passed as the client name in the header arguments of every write
        /// request.
        /// </summary>
        private static string ClientName => Resources.HttpRequestHeaderClientName;

        /// <summary>
        /// The "R" pattern gives RFC 1123 text in UTC, and it is computed again on each read, so
        /// every request carries its own time.
        /// </summary>
        private static string Now => DateTime.UtcNow.ToString("R");

        /// <summary>
        /// Resolves a fresh client bound to BaseUrl on each call, and no client is cached in this
        /// class.
        /// </summary>
        private T Api<T>() where T : class => serviceProvider.GetHttpApi<T>(BaseUrl);

        /// <summary>
        /// Returns result unchanged on success. Otherwise it throws the InvalidOperationException
        /// from LogException, which holds the parsed error body in its Data when there is one.
        /// Callers pass TryOk(out x) or TryCreated(out x) before x in the argument list, and
        /// because C# evaluates arguments left to right, x is assigned before it is handed over.
        /// </summary>
        private T Check<T>(string operation, object response, bool success, T result)
        {
            if (!success)
            {
                throw Helpers.Helpers.LogException(operation, response, Logger);
            }

            return result;
        }

        public async Task<long> CreateApplication(string name, string path, DateTime buildTime, ApplicationTarget target, List<IWebApiDeviceHandle> handles)
        {
            // A handle without a NodeId is sent as node 0.
            var nodes = handles.Select(x => new CreateApplicationNodesInner(x.IPAddress.ToString(), x.NodeId ?? 0)).ToList();
            // The build time goes out in ISO 8601 round-trip form, and any target other than Flash
            // is sent as Ram.
            var request = new CreateApplication(buildTime.ToString("o"), name, nodes, path, target == ApplicationTarget.Flash ? WellaLia.V1_0.Model.CreateApplication.TargetEnum.Flash : WellaLia.V1_0.Model.CreateApplication.TargetEnum.Ram);
            var response = await Api<WellaLia.V1_0.Api.IApplicationApi>().CreateApplicationAsync(request, ClientName, Now, "0", string.Empty, string.Empty, ClientName).ConfigureAwait(false);
            // Only a Created answer counts as success, and the method returns the id of the
            // reference in it.
            return Check("CreateApplicationAsync", response, response.TryCreated(out var reference), reference)!.Id;
        }

        public async Task DeleteApplication(long applicationId)
        {
            // Any success status is accepted and the body is ignored.
            var response = await Api<WellaLia.V1_0.Api.IApplicationApi>().DeleteApplicationAsync(applicationId).ConfigureAwait(false);
            Check("DeleteApplicationAsync", response, response.IsSuccessStatusCode, true);
        }

        private async Task<GeneralInformation> GetInfo()
        {
            // Shared by GetNodeId, GetCpuCoreIds and GetDataSetCapability, and each of them sends
            // its own request.
            var response = await Api<IGeneralApi>().GetInfoAsync().ConfigureAwait(false);
            return Check("GetInfoAsync", response, response.TryOk(out var info), info);
        }

        public async Task<int?> GetNodeId() => (await GetInfo().ConfigureAwait(false))?.NodeId;

        /// <summary>
        /// A missing core id list becomes an empty list.
        /// </summary>
        public async Task<List<int>> GetCpuCoreIds() => (await GetInfo().ConfigureAwait(false))?.CpuCoreIds ?? new List<int>();

        public async Task<uint> GetDataSetCapability()
        {
            // A missing capabilities object or dataset value gives 0, and any other value is cast
            // to uint.
            var dataset = (await GetInfo().ConfigureAwait(false))?.Capabilities?.Dataset;
            return dataset == null ? 0u : (uint)dataset.Value;
        }

        public async Task<List<long>> GetApplications()
        {
            var response = await Api<WellaLia.V1_0.Api.IApplicationApi>().GetApplicationListAsync().ConfigureAwait(false);
            // Only the ids of the listed applications are returned.
            return Check("GetApplicationListAsync", response, response.TryOk(out var list), list).Applications.Select(x => x.Id).ToList();
        }

        /// <summary>
        /// Stopped, Paused and Terminated all map to Stopped, and Registered and Ready map to
        /// Loaded. Null or any other value gives Unknown.
        /// </summary>
        private static ApplicationState ToState(ApplicationProcessState? state) => state switch
        {
            ApplicationProcessState.Running => ApplicationState.Running,
            ApplicationProcessState.Stopped or ApplicationProcessState.Paused or ApplicationProcessState.Terminated => ApplicationState.Stopped,
            ApplicationProcessState.Unloaded => ApplicationState.Unloaded,
            ApplicationProcessState.Registered or ApplicationProcessState.Ready => ApplicationState.Loaded,
            _ => ApplicationState.Unknown,
        };

        /// <summary>
        /// Parses with the invariant culture and keeps a trailing Z or offset through
        /// RoundtripKind. Text that is null or can't be parsed gives default(DateTime), without an
        /// exception.
        /// </summary>
        private static DateTime ToTime(string text) => DateTime.TryParse(text, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind, out var time) ? time : default;

        /// <summary>
        /// Maps the short application body, so no target, checksum or core fields are filled, and
        /// the id is narrowed to uint.
        /// </summary>
        private static ApplicationInfo ToInfo(GetApplication application) => new ApplicationInfo
        {
            Id = (uint)application.Id,
            Name = application.Name,
            Path = application.Path,
            BuildTime = ToTime(application.BuildTime),
            State = ToState(application.State),
        };

        /// <summary>
        /// Author and Description are copied only when the device sent them (their option is set),
        /// and otherwise they stay null. A missing CPU core map becomes an empty core list.
        /// </summary>
        private static ApplicationInfo ToInfo(ApplicationProcess process) => new ApplicationInfo
        {
            Id = (uint)process.Id,
            Name = process.Name,
            Path = process.Path,
            TargetName = process.TargetName,
            TargetPath = process.TargetPath,
            Checksum = process.Checksum,
            Uuid = process.Uuid,
            Author = process.AuthorOption.IsSet ? process.Author : null,
            Description = process.DescriptionOption.IsSet ? process.Description : null,
            BuildTime = ToTime(process.BuildTime),
            LoadTime = ToTime(process.LoadTime),
            State = ToState(process.State),
            CoreAssignment = new ApplicationCoreAssignmentData { CoreIds = process.CpuCoreMap?.Select(x => (uint)x).ToList() ?? new List<uint>() },
        };

        public async Task<ApplicationInfo> GetApplicationInfo(long applicationId)
        {
            var response = await Api<WellaLia.V1_0.Api.IApplicationApi>().GetApplicationAsync(applicationId).ConfigureAwait(false);
            // Fetches the application and converts it through the GetApplication overload of
            // ToInfo.
            return ToInfo(Check("GetApplicationAsync", response, response.TryOk(out var application), application));
        }

        public async Task<List<int>> GetApplicationProcesses(long applicationId)
        {
            var response = await Api<IApplicationProcessApi>().GetApplicationProcessesAsync(applicationId).ConfigureAwait(false);
            // Returns the process ids only.
            return Check("GetApplicationProcessesAsync", response, response.TryOk(out var processes), processes).Processes.Select(x => x.Id).ToList();
        }

        private async Task<ApplicationProcess> GetProcess(long applicationId, int applicationProcessId)
        {
            var response = await Api<IApplicationProcessApi>().GetApplProcessInfoAsync(applicationProcessId, applicationId).ConfigureAwait(false);
            // The generated call takes the process id before the application id.
            return Check("GetApplProcessInfoAsync", response, response.TryOk(out var process), process);
        }

        public async Task<ApplicationInfo> GetApplicationProcessInfo(long applicationId, int applicationProcessId) => ToInfo(await GetProcess(applicationId, applicationProcessId).ConfigureAwait(false));

        public async Task<ApplicationGroupMemberData> GetApplicationProcessGroupMemberData(long applicationId, int applicationProcessId)
        {
            var process = await GetProcess(applicationId, applicationProcessId).ConfigureAwait(false);
            // The application id serves as the group id, and the process Number and LocalNumber
            // are cast to uint.
            return new ApplicationGroupMemberData { ApplicationGroupId = (ulong)applicationId, Number = (uint)process.Number, LocalNumber = (uint)process.LocalNumber };
        }

        public async Task<List<(int, string)>> GetApplicationParticipants(long applicationId)
        {
            var response = await Api<WellaLia.V1_0.Api.IApplicationApi>().GetApplicationAsync(applicationId).ConfigureAwait(false);
            var application = Check("GetApplicationAsync", response, response.TryOk(out var result), result);
            // Missing nodes give an empty list, and each node becomes a (NodeId, Ip) pair.
            return (application.Nodes ?? new List<CreateApplicationNodesInner>()).Select(x => (x.NodeId, x.Ip)).ToList();
        }

        public async Task<int> RegisterApplicationProcess(long applicationId, ApplicationInfo applicationInfo, int applicationNumber, int? fiuCheck, int? fiuLicense, List<string> ioResourceMap)
        {
            // The build time and the current UTC time go out in ISO 8601 form. A null checksum
            // becomes empty, a missing Uuid gets a new GUID on each call, and a null fiuCheck or
            // fiuLicense stays an unset option.
            var metaData = new RegisterApplicationProcessMetaData(
                applicationInfo.BuildTime.ToString("o"),
                applicationInfo.Checksum ?? string.Empty,
                applicationInfo.CoreAssignment.CoreIds?.Select(x => (int)x).ToList() ?? new List<int>(),
                ioResourceMap ?? new List<string>(),
                DateTime.UtcNow.ToString("o"),
                applicationInfo.Name,
                applicationNumber,
                applicationInfo.Path,
                applicationInfo.Uuid ?? Guid.NewGuid().ToString(),
                fiuCheck.HasValue ? new Option.Option<int?>(fiuCheck) : default,
                fiuLicense.HasValue ? new Option.Option<int?>(fiuLicense) : default);
            // The metadata is serialized with the generated client's own options, so its names and
            // option handling match the client's models.
            var options = serviceProvider.GetRequiredService<WellaLia.V1_0.Client.JsonSerializerOptionsProvider>().Options;
            // The application file is read from applicationInfo.Path and stays open until the
            // method ends, which is after the upload has been awaited.
            using var file = File.OpenRead(applicationInfo.Path);
            var response = await Api<IApplicationProcessApi>().RegisterApplicationProcessAsync(file, applicationId, ClientName, Now, string.Empty, string.Empty, ClientName, JsonSerializer.Serialize(metaData, options)).ConfigureAwait(false);
            // Returns the id from the Created reference.
            return Check("RegisterApplicationProcessAsync", response, response.TryCreated(out var reference), reference).Id;
        }

        public async Task<dynamic> GetOperationSequence(long applicationId, string operation = "all")
        {
            // "all" sends no operation filter, and any other name is sent as the filter. The
            // result is dynamic because its body type depends on the filter, which SelectSequence
            // handles.
            var response = await Api<IApplicationControlApi>().GetOperationSequenceAsync(applicationId, operation == "all" ? default : new Option.Option<string>(operation)).ConfigureAwait(false);
            return Check("GetOperationSequenceAsync", response, response.TryOk(out var sequences), sequences);
        }

        /// <summary>
        /// A GetSequences body is searched by operation name, so "start" picks all.Start, and an
        /// unknown name gives null. Any other body is used directly when it is an OperationSequence
        /// and gives null otherwise.
        /// </summary>
        private static OperationSequence SelectSequence(object sequences, string operation)
        {
            if (sequences is not GetSequences all)
            {
                return sequences as OperationSequence;
            }

            return operation switch
            {
                "delete" => all.Delete,
                "load" => all.Load,
                "pause" => all.Pause,
                "register" => all.Register,
                "registerMp" => all.RegisterMp,
                "start" => all.Start,
                "step" => all.Step,
                "stop" => all.Stop,
                "terminate" => all.Terminate,
                "unload" => all.Unload,
                _ => null,
            };
        }

        private async Task<int?> StartOperation(string operation, long applicationId, OperationSequence sequence)
        {
            var response = await Api<IApplicationControlApi>().ExecuteOperationAsync(new WellaLia.V1_0.Model.ApplicationOperation(operation, sequence), applicationId, ClientName, Now, string.Empty, string.Empty, ClientName).ConfigureAwait(false);
            // Returns the operation id from the Created body, or null when the body has none.
            return Check("ExecuteOperationAsync", response, response.TryCreated(out var result), result)?.OpId;
        }

        /// <summary>
        /// Starts the operation without a sequence and returns its id without waiting for it to
        /// finish.
        /// </summary>
        public Task<int?> ExecuteOperation(string operation, long applicationId, int applicationNumber) => StartOperation(operation, applicationId, null);

        public async Task ExecuteOperation(string operation, long applicationId, dynamic sequences)
        {
            // The cast to object makes the SelectSequence and StartOperation calls bind at compile
            // time instead of through dynamic dispatch.
            var operationId = await StartOperation(operation, applicationId, SelectSequence((object)sequences, operation)).ConfigureAwait(false);
            // Without an operation id there is nothing to poll, so the method returns at once.
            if (operationId == null)
            {
                return;
            }

            // The operation runs on the device; it is polled until it has finished.
            while (true)
            {
                // The dynamic status is cast to OperationStatus, the body type that
                // GetIsOperationFinished checks.
                var status = (OperationStatus)await GetOperationStatus(operationId.Value, applicationId).ConfigureAwait(false);
                // Only "completed" and "failed" end the loop. "failed" throws with the device's
                // error message, and any other status waits and asks again.
                if (GetIsOperationFinished(status))
                {
                    if (status.Status == "failed")
                    {
                        throw new InvalidOperationException($"Operation '{operation}' of application {applicationId} failed: {status.Error?.Message}");
                    }

                    return;
                }

                await Task.Delay(OperationPollInterval).ConfigureAwait(false);
            }
        }

        public async Task<dynamic> GetOperationStatus(int operationId, long applicationId)
        {
            var response = await Api<IApplicationControlApi>().GetOperationStatusAsync(operationId, applicationId).ConfigureAwait(false);
            // Returns the status body as dynamic, and ExecuteOperation casts it to
            // OperationStatus.
            return Check("GetOperationStatusAsync", response, response.TryOk(out var status), status);
        }

        public Task<WebSocket> CreateEventChannelAsync() => InventoryApiV1_0.CreateWebSocketAsync(new Uri(BaseUrl.Replace("https:", "wss:").Replace("http:", "ws:") + "/events/ws"));

        public async Task CloseEventChannelAsync(WebSocket webSocket)
        {
            // A socket that is not Open is left as it is, and the method returns without error.
            if (webSocket.State == WebSocketState.Open)
            {
                await webSocket.CloseAsync(WebSocketCloseStatus.NormalClosure, "Connection closed.", CancellationToken.None).ConfigureAwait(false);
            }
        }

        public EventArgs GetApplicationEventArgs(string eventMessage)
        {
            var options = serviceProvider.GetRequiredService<WellaLia.V1_0.Client.JsonSerializerOptionsProvider>().Options;
            // A message without an event or custom part gives null.
            var custom = JsonSerializer.Deserialize<EventWs>(eventMessage, options)?.Event?.Custom;
            if (custom == null)
            {
                return null;
            }

            // The operation id is checked first, so a message carrying both ids yields
            // OperationEventArgs. A missing application id becomes 0.
            if (custom.OperationIdOption.IsSet && custom.OperationId != null)
            {
                return new OperationEventArgs(custom.ApplicationId ?? 0, custom.OperationId.Value, custom.Status?.ToString());
            }

            // Process events carry the process state, which is mapped through ToState.
            if (custom.ProcessIdOption.IsSet && custom.ProcessId != null)
            {
                return new ApplicationEventArgs(custom.ApplicationId ?? 0, custom.ProcessId.Value, ToState(custom.State));
            }

            return null;
        }

        /// <summary>
        /// Queries the processes one after another with one file request each and concatenates the
        /// results. An application without processes gives an empty list.
        /// </summary>
        public async Task<List<AdditionalFileInfo>> GetAdditionalFileInfo(long applicationId)
        {
            var result = new List<AdditionalFileInfo>();
            foreach (var processId in await GetApplicationProcesses(applicationId).ConfigureAwait(false))
            {
                var response = await Api<IAdditionalFilesApi>().GetFilesAsync(processId, applicationId).ConfigureAwait(false);
                var files = Check("GetFilesAsync", response, response.TryOk(out var list), list);
                // Each entry takes the name of its first file, or null when it lists none.
                result.AddRange(files.Files.Select(x => new AdditionalFileInfo { Id = (uint)x.Id, FileName = x.Files?.FirstOrDefault()?.Name, Description = x.Description, FileType = (uint)x.FileType, Checksum = x.Checksum }));
            }

            return result;
        }

        public async Task<int> LoadAdditionalFile(long applicationId, int applicationProcessId, string sourceFilePath, string targetFileName, string description, uint fileType, string checksum)
        {
            // The file size is read from disk before upload, so a missing source file fails here.
            // Null checksum and description become empty strings.
            var metaData = new UploadAddFileMetaData(checksum ?? string.Empty, description ?? string.Empty, (int)fileType, new List<UploadAddFileMetaDataFilesInner> { new UploadAddFileMetaDataFilesInner(new FileInfo(sourceFilePath).Length, sourceFilePath, targetFileName) });
            var options = serviceProvider.GetRequiredService<WellaLia.V1_0.Client.JsonSerializerOptionsProvider>().Options;
            // The file is uploaded with the metadata serialized as JSON, and the call returns the
            // id of the created entry.
            using var file = File.OpenRead(sourceFilePath);
            var response = await Api<IAdditionalFilesApi>().UploadFileAsync(file, applicationProcessId, applicationId, ClientName, Now, string.Empty, string.Empty, ClientName, JsonSerializer.Serialize(metaData, options)).ConfigureAwait(false);
            return Check("UploadFileAsync", response, response.TryCreated(out var reference), reference).Id;
        }

        public async Task<List<long>> GetFlashApplications()
        {
            var response = await Api<IFlashApplicationApi>().GetFlashApplicationListAsync().ConfigureAwait(false);
            // Same as GetApplications, but for the applications stored in flash.
            return Check("GetFlashApplicationListAsync", response, response.TryOk(out var list), list).Applications.Select(x => x.Id).ToList();
        }

        public async Task<ApplicationInfo> GetFlashApplicationInfo(long flashApplicationId)
        {
            var response = await Api<IFlashApplicationApi>().GetFlashApplicationAsync(flashApplicationId).ConfigureAwait(false);
            // Flash applications are mapped through the GetApplication overload of ToInfo.
            return ToInfo(Check("GetFlashApplicationAsync", response, response.TryOk(out var application), application));
        }

        public async Task<List<int>> GetFlashApplicationProcesses(long flashApplicationId)
        {
            var response = await Api<IFlashApplicationProcessApi>().GetFlashApplicationProcessesAsync(flashApplicationId).ConfigureAwait(false);
            return Check("GetFlashApplicationProcessesAsync", response, response.TryOk(out var processes), processes).Processes.Select(x => x.Id).ToList();
        }

        private async Task<ApplicationProcess> GetFlashProcess(long flashApplicationId, int flashApplicationProcessId)
        {
            var response = await Api<IFlashApplicationProcessApi>().GetFlashApplProcessInfoAsync(flashApplicationProcessId, flashApplicationId).ConfigureAwait(false);
            // Flash processes use the same ApplicationProcess model as the RAM ones, so the
            // process overload of ToInfo and the group mapping apply unchanged.
            return Check("GetFlashApplProcessInfoAsync", response, response.TryOk(out var process), process);
        }

        public async Task<ApplicationInfo> GetFlashApplicationProcessInfo(long flashApplicationId, int flashApplicationProcessId) => ToInfo(await GetFlashProcess(flashApplicationId, flashApplicationProcessId).ConfigureAwait(false));

        public async Task<ApplicationGroupMemberData> GetFlashApplicationProcessGroupMemberData(long flashApplicationId, int flashApplicationProcessId)
        {
            var process = await GetFlashProcess(flashApplicationId, flashApplicationProcessId).ConfigureAwait(false);
            // As with RAM processes, the flash application id serves as the group id.
            return new ApplicationGroupMemberData { ApplicationGroupId = (ulong)flashApplicationId, Number = (uint)process.Number, LocalNumber = (uint)process.LocalNumber };
        }

        public async Task ConfigureFlashApplication(long flashApplicationId, ApplicationInfo applicationInfo)
        {
            // Only the Running state enables auto-start, and every other state disables it.
            var patch = new PatchApplication { AutoStart = applicationInfo.State == ApplicationState.Running ? AutoStartStatus.Enabled : AutoStartStatus.Disabled };
            var response = await Api<IFlashApplicationApi>().ConfigureFlashApplicationAsync(patch, flashApplicationId, ClientName, Now, string.Empty, string.Empty, ClientName).ConfigureAwait(false);
            Check("ConfigureFlashApplicationAsync", response, response.IsSuccessStatusCode, true);
        }

        public async Task<int?> ExecuteFlashApplOperation(string operation, long applicationId)
        {
            var response = await Api<IFlashApplicationControlApi>().ExecuteFlashApplOperationAsync(new WellaLia.V1_0.Model.ApplicationOperation(operation), applicationId, ClientName, Now, string.Empty, string.Empty, ClientName).ConfigureAwait(false);
            // Returns the operation id without polling. Callers can poll
            // GetFlashApplOperationStatus and test it with GetIsOperationFinished.
            return Check("ExecuteFlashApplOperationAsync", response, response.TryCreated(out var result), result)?.OpId;
        }

        public async Task<dynamic> GetFlashApplOperationStatus(int operationId, long applicationId)
        {
            var response = await Api<IFlashApplicationControlApi>().GetFlashApplOperationStatusAsync(operationId, applicationId).ConfigureAwait(false);
            return Check("GetFlashApplOperationStatusAsync", response, response.TryOk(out var status), status);
        }

        /// <summary>
        /// Anything that is not an OperationStatus, null included, counts as not finished.
        /// </summary>
        public bool GetIsOperationFinished(dynamic operationStatus) => operationStatus is OperationStatus status && status.Status is "completed" or "failed";

        public async Task DeleteFlashApplication(long applicationId)
        {
            // Any success status counts, and the body is ignored.
            var response = await Api<IFlashApplicationApi>().RemoveFlashApplicationAsync(applicationId).ConfigureAwait(false);
            Check("RemoveFlashApplicationAsync", response, response.IsSuccessStatusCode, true);
        }
    }
}
