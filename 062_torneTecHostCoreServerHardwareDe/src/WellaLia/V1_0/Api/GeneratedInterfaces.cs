// Interfaces of the generated REST client (WellaLia): one per API class and per response type, written from
// the classes that implement them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api
{
    /// <summary>
    /// Response of a file download: IOk carries the body as a Stream instead of a deserialized
    /// model, and IDefault carries an ErrorResponse for any other answer.
    /// </summary>
    public interface IDownloadFileApiResponse : IApiResponse, IOk<global::System.IO.Stream>, IDefault<ErrorResponse>
    {
        /// <summary>
        /// Tells which inherited payload applies: when true, read the Stream from the IOk side;
        /// when IsDefault is true instead, the ErrorResponse holds the error code, message and
        /// details.
        /// </summary>
        bool IsOk { get; }
        bool IsDefault { get; }
    }

    /// <summary>
    /// Ok payload is one AdditionalFile (id, checksum, description, file type and its inner file
    /// list); other answers carry an ErrorResponse.
    /// </summary>
    public interface IGetFileInfoApiResponse : IApiResponse, IOk<AdditionalFile>, IDefault<ErrorResponse>
    {
        bool IsOk { get; }
        bool IsDefault { get; }
    }

    /// <summary>
    /// Ok payload is GetAddFiles, whose Files list starts empty, so a body without "files" still
    /// yields an empty list rather than null.
    /// </summary>
    public interface IGetFilesApiResponse : IApiResponse, IOk<GetAddFiles>, IDefault<ErrorResponse>
    {
        bool IsOk { get; }
        bool IsDefault { get; }
    }

    /// <summary>
    /// Creation answers with Created rather than Ok, and its payload is an ApplicationReference; a
    /// caller checks IsCreated, not an Ok flag.
    /// </summary>
    public interface ICreateApplicationApiResponse : IApiResponse, ICreated<ApplicationReference>, IDefault<ErrorResponse>
    {
        bool IsCreated { get; }
        bool IsDefault { get; }
    }

    /// <summary>
    /// Has no success payload type, only the IDefault error side; success shows up solely as
    /// IsNoContent, since a no-content answer has no body to deserialize.
    /// </summary>
    public interface IDeleteApplicationApiResponse : IApiResponse, IDefault<ErrorResponse>
    {
        bool IsNoContent { get; }
        bool IsDefault { get; }
    }

    /// <summary>
    /// Ok payload is a GetApplication with id, name, path, build time, target, optional state and
    /// node list.
    /// </summary>
    public interface IGetApplicationApiResponse : IApiResponse, IOk<GetApplication>, IDefault<ErrorResponse>
    {
        bool IsOk { get; }
        bool IsDefault { get; }
    }

    /// <summary>
    /// Ok payload is an ApplicationList; its Applications list starts empty, so an answer without
    /// that field reads as no applications.
    /// </summary>
    public interface IGetApplicationListApiResponse : IApiResponse, IOk<ApplicationList>, IDefault<ErrorResponse>
    {
        bool IsOk { get; }
        bool IsDefault { get; }
    }

    /// <summary>
    /// Every operation comes in two forms: the OrDefault form declares a nullable result, so its
    /// caller must handle null, while the plain form declares a non-null response.
    /// </summary>
    public interface IApplicationApi : IApi
    {
        /// <summary>
        /// Event hub of this API; its error events carry an ExceptionEventArgs with the exception
        /// of a failed request.
        /// </summary>
        ApplicationApiEvents Events { get; }

        /// <summary>
        /// The body model comes first, then six strings of the same type in a fixed order; the
        /// compiler cannot catch two swapped strings such as xDate and xDateOffset, so naming the
        /// arguments at the call site keeps them apart.
        /// </summary>
        Task<ICreateApplicationApiResponse?> CreateApplicationOrDefaultAsync(CreateApplication createApplication, string xClientName, string xDate, string xDateOffset, string xSignature, string xTag, string userAgent, CancellationToken cancellationToken = default);

        Task<ICreateApplicationApiResponse> CreateApplicationAsync(CreateApplication createApplication, string xClientName, string xDate, string xDateOffset, string xSignature, string xTag, string userAgent, CancellationToken cancellationToken = default);

        /// <summary>
        /// handle is the long key that GetApplication and the other per-application calls take as
        /// well.
        /// </summary>
        Task<IDeleteApplicationApiResponse?> DeleteApplicationOrDefaultAsync(long handle, CancellationToken cancellationToken = default);

        Task<IDeleteApplicationApiResponse> DeleteApplicationAsync(long handle, CancellationToken cancellationToken = default);

        Task<IGetApplicationApiResponse?> GetApplicationOrDefaultAsync(long handle, CancellationToken cancellationToken = default);

        Task<IGetApplicationApiResponse> GetApplicationAsync(long handle, CancellationToken cancellationToken = default);

        /// <summary>
        /// Takes no key, only the token; the Ok payload lists the applications as
        /// ApplicationReference entries.
        /// </summary>
        Task<IGetApplicationListApiResponse?> GetApplicationListOrDefaultAsync(CancellationToken cancellationToken = default);

        Task<IGetApplicationListApiResponse> GetApplicationListAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// Same argument set as CreateApplication plus a handle, placed after the body and before
        /// the strings.
        /// </summary>
        Task<IRegisterApplicationApiResponse?> RegisterApplicationOrDefaultAsync(CreateApplication createApplication, long handle, string xClientName, string xDate, string xDateOffset, string xSignature, string xTag, string userAgent, CancellationToken cancellationToken = default);

        Task<IRegisterApplicationApiResponse> RegisterApplicationAsync(CreateApplication createApplication, long handle, string xClientName, string xDate, string xDateOffset, string xSignature, string xTag, string userAgent, CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Starting an operation answers with Created; its ApplicationOperationResponse carries the int
    /// OpId that GetOperationStatus takes as opId.
    /// </summary>
    public interface IExecuteOperationApiResponse : IApiResponse, ICreated<ApplicationOperationResponse>, IDefault<ErrorResponse>
    {
        bool IsCreated { get; }
        bool IsDefault { get; }
    }

    public interface IApplicationControlApi : IApi
    {
        ApplicationControlApiEvents Events { get; }

        /// <summary>
        /// Unlike CreateApplication, this signature has no xDateOffset, so its strings run
        /// xClientName, xDate, xSignature, xTag, userAgent.
        /// </summary>
        System.Threading.Tasks.Task<IExecuteOperationApiResponse> ExecuteOperationOrDefaultAsync(Model.ApplicationOperation applicationOperation, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent, System.Threading.CancellationToken cancellationToken = default(CancellationToken));

        System.Threading.Tasks.Task<IExecuteOperationApiResponse> ExecuteOperationAsync(Model.ApplicationOperation applicationOperation, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent, System.Threading.CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// operation is an Option: left at default it stays unset, the same way
        /// GenericErrorJsonConverter leaves absent fields at default.
        /// </summary>
        System.Threading.Tasks.Task<IGetOperationSequenceApiResponse> GetOperationSequenceOrDefaultAsync(long handle, Option<string> operation = default, System.Threading.CancellationToken cancellationToken = default(CancellationToken));

        System.Threading.Tasks.Task<IGetOperationSequenceApiResponse> GetOperationSequenceAsync(long handle, Option<string> operation = default, System.Threading.CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// opId is the number returned in the Created payload of ExecuteOperation, and handle is
        /// the application that operation ran on.
        /// </summary>
        System.Threading.Tasks.Task<IGetOperationStatusApiResponse> GetOperationStatusOrDefaultAsync(int opId, long handle, System.Threading.CancellationToken cancellationToken = default(CancellationToken));

        System.Threading.Tasks.Task<IGetOperationStatusApiResponse> GetOperationStatusAsync(int opId, long handle, System.Threading.CancellationToken cancellationToken = default(CancellationToken));
    }

    public interface IGetApplProcessInfoApiResponse : IApiResponse, IOk<ApplicationProcess>, IDefault<ErrorResponse>
    {
        bool IsOk { get; }
        bool IsDefault { get; }
    }

    /// <summary>
    /// Ok payload is GetApplicationProcesses, whose Processes list of ApplicationProcessReference
    /// starts empty.
    /// </summary>
    public interface IGetApplicationProcessesApiResponse : IApiResponse, IOk<GetApplicationProcesses>, IDefault<ErrorResponse>
    {
        bool IsOk { get; }
        bool IsDefault { get; }
    }

    public interface IApplicationProcessApi : IApi
    {
        ApplicationProcessApiEvents Events { get; }

        /// <summary>
        /// Takes two keys, the int id of the process and the long handle of the application; the Ok
        /// payload is a full ApplicationProcess.
        /// </summary>
        Task<IGetApplProcessInfoApiResponse?> GetApplProcessInfoOrDefaultAsync(int id, long handle, CancellationToken cancellationToken = default(CancellationToken));

        Task<IGetApplProcessInfoApiResponse> GetApplProcessInfoAsync(int id, long handle, CancellationToken cancellationToken = default(CancellationToken));

        Task<IGetApplicationProcessesApiResponse?> GetApplicationProcessesOrDefaultAsync(long handle, CancellationToken cancellationToken = default(CancellationToken));

        Task<IGetApplicationProcessesApiResponse> GetApplicationProcessesAsync(long handle, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// The file goes as a Stream, and metaData is a plain string, so any structured description
        /// has to be serialized to text by the caller before the call.
        /// </summary>
        Task<IRegisterApplicationProcessApiResponse?> RegisterApplicationProcessOrDefaultAsync(Stream file, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent, string metaData, CancellationToken cancellationToken = default(CancellationToken));

        Task<IRegisterApplicationProcessApiResponse> RegisterApplicationProcessAsync(Stream file, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent, string metaData, CancellationToken cancellationToken = default(CancellationToken));
    }

    public interface IGetConfigApiResponse : IApiResponse, IOk<SimulationConfig>, IDefault<ErrorResponse>
    {
        bool IsOk { get; }
        bool IsDefault { get; }
    }

    /// <summary>
    /// Declares no flags of its own; its members come only from IApiResponse,
    /// IOk&lt;PatchCpuConfig&gt; and IDefault&lt;ErrorResponse&gt;.
    /// </summary>
    public interface ICpuConfigurationApiResponse : IApiResponse, IOk<PatchCpuConfig>, IDefault<ErrorResponse>
    {
    }

    public interface IGetCpuInfoApiResponse : IApiResponse, IOk<DebugCpuInfo>, IDefault<ErrorResponse>
    {
    }

    public interface IGetEventConnectionsApiResponse : IApiResponse, IOk<DebugEvents>, IDefault<ErrorResponse>
    {
    }

    public interface IDebugApi : IApi
    {
        DebugApiEvents Events { get; }

        /// <summary>
        /// Sends a PatchCpuConfig, and the Ok payload of the answer is a PatchCpuConfig as well.
        /// </summary>
        Task<ICpuConfigurationApiResponse?> CpuConfigurationOrDefaultAsync(PatchCpuConfig patchCpuConfig, CancellationToken cancellationToken = default);

        Task<ICpuConfigurationApiResponse> CpuConfigurationAsync(PatchCpuConfig patchCpuConfig, CancellationToken cancellationToken = default);

        /// <summary>
        /// sampleDuration is an Option&lt;int&gt;; left at default it stays unset.
        /// </summary>
        Task<IGetCpuInfoApiResponse?> GetCpuInfoOrDefaultAsync(Option<int> sampleDuration = default, CancellationToken cancellationToken = default);

        Task<IGetCpuInfoApiResponse> GetCpuInfoAsync(Option<int> sampleDuration = default, CancellationToken cancellationToken = default);

        Task<IGetEventConnectionsApiResponse?> GetEventConnectionsOrDefaultAsync(CancellationToken cancellationToken = default);

        Task<IGetEventConnectionsApiResponse> GetEventConnectionsAsync(CancellationToken cancellationToken = default);

        Task<IGetIocnetTimeApiResponse?> GetIocnetTimeOrDefaultAsync(CancellationToken cancellationToken = default);

        Task<IGetIocnetTimeApiResponse> GetIocnetTimeAsync(CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Success here is a protocol switch, not a payload, so the interface carries only
    /// IsSwitchingProtocols and the ErrorResponse side; the channel's messages follow the EventWs
    /// model.
    /// </summary>
    public interface ICreateEventChannelApiResponse : IApiResponse, IDefault<ErrorResponse>
    {
        bool IsSwitchingProtocols { get; }
        bool IsDefault { get; }
    }

    public interface IEventsApi : IApi
    {
        EventsApiEvents Events { get; }

        /// <summary>
        /// Needs only the client name and userAgent strings, with no handle and no body.
        /// </summary>
        Task<ICreateEventChannelApiResponse?> CreateEventChannelOrDefaultAsync(string xClientName, string userAgent, CancellationToken cancellationToken = default);

        Task<ICreateEventChannelApiResponse> CreateEventChannelAsync(string xClientName, string userAgent, CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// The Ok payload is the same PatchApplication type that ConfigureFlashApplication sends; only
    /// IsDefault is declared here.
    /// </summary>
    public interface IConfigureFlashApplicationApiResponse : IApiResponse, IOk<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.PatchApplication>, IDefault<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.ErrorResponse>
    {
        bool IsDefault { get; }
    }

    public interface IGetFlashApplicationApiResponse : IApiResponse, IOk<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.GetApplication>, IDefault<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.ErrorResponse>
    {
        bool IsDefault { get; }
    }

    public interface IGetFlashApplicationListApiResponse : IApiResponse, IOk<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.ApplicationList>, IDefault<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.ErrorResponse>
    {
        bool IsDefault { get; }
    }

    /// <summary>
    /// Flash counterpart of IApplicationApi with the same OrDefault pairs, but with Configure and
    /// Remove in place of Create, Register and Delete.
    /// </summary>
    public interface IFlashApplicationApi : IApi
    {
        FlashApplicationApiEvents Events { get; }

        /// <summary>
        /// Body first, then handle, then five strings; like ExecuteOperation, it has no
        /// xDateOffset.
        /// </summary>
        Task<IConfigureFlashApplicationApiResponse?> ConfigureFlashApplicationOrDefaultAsync(PatchApplication patchApplication, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent, CancellationToken cancellationToken = default);

        Task<IConfigureFlashApplicationApiResponse> ConfigureFlashApplicationAsync(PatchApplication patchApplication, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent, CancellationToken cancellationToken = default);

        Task<IGetFlashApplicationApiResponse?> GetFlashApplicationOrDefaultAsync(long handle, CancellationToken cancellationToken = default);

        Task<IGetFlashApplicationApiResponse> GetFlashApplicationAsync(long handle, CancellationToken cancellationToken = default);

        Task<IGetFlashApplicationListApiResponse?> GetFlashApplicationListOrDefaultAsync(CancellationToken cancellationToken = default);

        Task<IGetFlashApplicationListApiResponse> GetFlashApplicationListAsync(CancellationToken cancellationToken = default);

        Task<IRemoveFlashApplicationApiResponse?> RemoveFlashApplicationOrDefaultAsync(long handle, CancellationToken cancellationToken = default);

        Task<IRemoveFlashApplicationApiResponse> RemoveFlashApplicationAsync(long handle, CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Same Created payload type as IExecuteOperationApiResponse, so the OpId read here is the opId
    /// that GetFlashApplOperationStatus takes.
    /// </summary>
    public interface IExecuteFlashApplOperationApiResponse : IApiResponse, ICreated<ApplicationOperationResponse>, IDefault<ErrorResponse>
    {
        bool IsCreated { get; }
        bool IsDefault { get; }
    }

    /// <summary>
    /// Ok payload is an OperationStatus with opId, operation, status text and a GenericError.
    /// </summary>
    public interface IGetFlashApplOperationStatusApiResponse : IApiResponse, IOk<OperationStatus>, IDefault<ErrorResponse>
    {
        bool IsOk { get; }
        bool IsDefault { get; }
    }

    public interface IFlashApplicationControlApi : IApi
    {
        FlashApplicationControlApiEvents Events { get; }

        Task<IExecuteFlashApplOperationApiResponse?> ExecuteFlashApplOperationOrDefaultAsync(ApplicationOperation applicationOperation, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent, CancellationToken cancellationToken = default);

        Task<IExecuteFlashApplOperationApiResponse> ExecuteFlashApplOperationAsync(ApplicationOperation applicationOperation, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent, CancellationToken cancellationToken = default);

        Task<IGetFlashApplOperationStatusApiResponse?> GetFlashApplOperationStatusOrDefaultAsync(int opId, long handle, CancellationToken cancellationToken = default);

        Task<IGetFlashApplOperationStatusApiResponse> GetFlashApplOperationStatusAsync(int opId, long handle, CancellationToken cancellationToken = default);
    }

    public interface IGetFlashApplProcessInfoApiResponse : IApiResponse, IOk<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.ApplicationProcess>, IDefault<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.ErrorResponse>
    {
        bool IsOk { get; }
        bool IsDefault { get; }
    }

    public interface IGetFlashApplicationProcessesApiResponse : IApiResponse, IOk<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.GetApplicationProcesses>, IDefault<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.ErrorResponse>
    {
        bool IsOk { get; }
        bool IsDefault { get; }
    }

    /// <summary>
    /// Both forms of each call here declare a nullable result, so a caller of either must handle
    /// null.
    /// </summary>
    public interface IFlashApplicationProcessApi : IApi
    {
        FlashApplicationProcessApiEvents Events { get; }

        Task<IGetFlashApplProcessInfoApiResponse?> GetFlashApplProcessInfoOrDefaultAsync(int id, long handle, CancellationToken cancellationToken = default(CancellationToken));

        Task<IGetFlashApplProcessInfoApiResponse?> GetFlashApplProcessInfoAsync(int id, long handle, CancellationToken cancellationToken = default(CancellationToken));

        Task<IGetFlashApplicationProcessesApiResponse?> GetFlashApplicationProcessesOrDefaultAsync(long handle, CancellationToken cancellationToken = default(CancellationToken));

        Task<IGetFlashApplicationProcessesApiResponse?> GetFlashApplicationProcessesAsync(long handle, CancellationToken cancellationToken = default(CancellationToken));
    }

    public interface IGetInfoApiResponse : IApiResponse, IOk<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.GeneralInformation>, IDefault<torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model.ErrorResponse>
    {
        bool IsOk { get; }
        bool IsDefault { get; }
    }

    public interface IGeneralApi : IApi
    {
        GeneralApiEvents Events { get; }

        /// <summary>
        /// Takes no arguments but the token; the Ok payload of the answer is GeneralInformation.
        /// </summary>
        Task<IGetInfoApiResponse?> GetInfoOrDefaultAsync(CancellationToken cancellationToken = default(CancellationToken));

        Task<IGetInfoApiResponse?> GetInfoAsync(CancellationToken cancellationToken = default(CancellationToken));
    }
}
