using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;
using System.IO;
using System.Threading.Tasks;
using System.Text.Json;
using System.Runtime.CompilerServices;
[assembly: InternalsVisibleTo("torneTec.Hcs.HardwareDeviceAccess.WebAPI.V1_0.Test")]
[assembly: InternalsVisibleTo("torneTec.Hcs.HardwareDeviceAccess.WebAPI.V1_0.CompatibilityTest")]
namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial interface IAdditionalFilesApi : IApi
    {
        /// <summary>
        /// Events for <see cref="AdditionalFilesApi" />
        /// </summary>
        AdditionalFilesApiEvents Events { get; }
                /// <summary>
            /// 
            /// </summary>
            /// <remarks>
            /// **Obsolete:** Superseded by store.access.files endpoints
            /// </remarks>
            /// <param name="id">The ID of the operation to return</param>
            /// <param name="fileId">The ID of the file</param>
            /// <param name="handle">The handle (long) of the connection used to identify the device</param>
            /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
            /// <returns>Task of IDownloadFileApiResponse</returns>
            Task<IDownloadFileApiResponse> DownloadFileAsync(int id, int fileId, long handle, System.Threading.CancellationToken cancellationToken = default);
 
           /// <summary>
            /// 
            /// </summary>
            /// <remarks>
            /// **Obsolete:** Superseded by store.access.files endpoints
            /// </remarks>
            /// <param name="id">The ID of the operation to return</param>
            /// <param name="fileId">The ID of the file</param>
            /// <param name="handle">The handle (long) of the connection used to identify the device</param>
            /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
            /// <returns>Task of IDownloadFileApiResponse?</returns>
            Task<IDownloadFileApiResponse?> DownloadFileOrDefaultAsync(int id, int fileId, long handle, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
            /// 
            /// </summary>
            /// <remarks>
            /// **Obsolete:** Superseded by store.access.files endpoints
            /// </remarks>
            /// <param name="id">The ID of the operation to return</param>
            /// <param name="fileId">The ID of the file</param>
            /// <param name="handle">The handle (long) of the connection used to identify the device</param>
            /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
            /// <returns>Task of IGetFileInfoApiResponse</returns>
            Task<IGetFileInfoApiResponse> GetFileInfoAsync(int id, int fileId, long handle, System.Threading.CancellationToken cancellationToken = default);
 
           /// <summary>
            /// 
            /// </summary>
            /// <remarks>
            /// **Obsolete:** Superseded by store.access.files endpoints
            /// </remarks>
            /// <param name="id">The ID of the operation to return</param>
            /// <param name="fileId">The ID of the file</param>
            /// <param name="handle">The handle (long) of the connection used to identify the device</param>
            /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
            /// <returns>Task of IGetFileInfoApiResponse?</returns>
            Task<IGetFileInfoApiResponse?> GetFileInfoOrDefaultAsync(int id, int fileId, long handle, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
            /// 
            /// </summary>
            /// <remarks>
            /// **Obsolete:** Superseded by store.access.files endpoints
            /// </remarks>
            /// <param name="id">The ID of the operation to return</param>
            /// <param name="handle">The handle (long) of the connection used to identify the device</param>
            /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
            /// <returns>Task of IGetFilesApiResponse</returns>
            Task<IGetFilesApiResponse> GetFilesAsync(int id, long handle, System.Threading.CancellationToken cancellationToken = default);
 
           /// <summary>
            /// 
            /// </summary>
            /// <remarks>
            /// **Obsolete:** Superseded by store.access.files endpoints
            /// </remarks>
            /// <param name="id">The ID of the operation to return</param>
            /// <param name="handle">The handle (long) of the connection used to identify the device</param>
            /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
            /// <returns>Task of IGetFilesApiResponse?</returns>
            Task<IGetFilesApiResponse?> GetFilesOrDefaultAsync(int id, long handle, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
            /// 
            /// </summary>
            /// <remarks>
            /// **Obsolete:** Superseded by store.access.files endpoints
            /// </remarks>
            /// <param name="id">The ID of the operation to return</param>
            /// <param name="fileId">The ID of the file</param>
            /// <param name="handle">The handle (long) of the connection used to identify the device</param>
            /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
            /// <returns>Task of IRemoveFileApiResponse</returns>
            Task<IRemoveFileApiResponse> RemoveFileAsync(int id, int fileId, long handle, System.Threading.CancellationToken cancellationToken = default);
 
           /// <summary>
            /// 
            /// </summary>
            /// <remarks>
            /// **Obsolete:** Superseded by store.access.files endpoints
            /// </remarks>
            /// <param name="id">The ID of the operation to return</param>
            /// <param name="fileId">The ID of the file</param>
            /// <param name="handle">The handle (long) of the connection used to identify the device</param>
            /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
            /// <returns>Task of IRemoveFileApiResponse?</returns>
            Task<IRemoveFileApiResponse?> RemoveFileOrDefaultAsync(int id, int fileId, long handle, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
            /// 
            /// </summary>
            /// <remarks>
            /// Uploads passed file (multipart/form-data) to the application
            /// </remarks>
            /// <param name="file">The file to be uploaded; ; multipart/form-data</param>
            /// <param name="id">The ID of the operation to return</param>
            /// <param name="handle">The handle (long) of the connection used to identify the device</param>
            /// <param name="xClientName">The client name to be mentioned as source </param>
            /// <param name="xDate">The date as RFC2616 </param>
            /// <param name="xSignature">The signature calculated as HMAC-SHA-256 </param>
            /// <param name="xTag">Indicator for the source identity (application, device or the client itself) </param>
            /// <param name="userAgent">The user agent of the device requesting the models </param>
            /// <param name="metaData">File&#39;s meta data, formatted as RFC 5987 header, which is required for correct encoding and decoding with respect to file names using non-ASCII characters. E.g. Content-Disposition: attachment; filename*&#x3D;UTF-8&#39;&#39;file-%E4%B8%ADfile.txt. </param>
            /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
            /// <returns>Task of IUploadFileApiResponse</returns>
            Task<IUploadFileApiResponse> UploadFileAsync(System.IO.Stream file, int id, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent, string metaData, System.Threading.CancellationToken cancellationToken = default);
 
           /// <summary>
            /// 
            /// </summary>
            /// <remarks>
            /// Uploads passed file (multipart/form-data) to the application
            /// </remarks>
            /// <param name="file">The file to be uploaded; ; multipart/form-data</param>
            /// <param name="id">The ID of the operation to return</param>
            /// <param name="handle">The handle (long) of the connection used to identify the device</param>
            /// <param name="xClientName">The client name to be mentioned as source </param>
            /// <param name="xDate">The date as RFC2616 </param>
            /// <param name="xSignature">The signature calculated as HMAC-SHA-256 </param>
            /// <param name="xTag">Indicator for the source identity (application, device or the client itself) </param>
            /// <param name="userAgent">The user agent of the device requesting the models </param>
            /// <param name="metaData">File&#39;s meta data, formatted as RFC 5987 header, which is required for correct encoding and decoding with respect to file names using non-ASCII characters. E.g. Content-Disposition: attachment; filename*&#x3D;UTF-8&#39;&#39;file-%E4%B8%ADfile.txt. </param>
            /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
            /// <returns>Task of IUploadFileApiResponse?</returns>
            Task<IUploadFileApiResponse?> UploadFileOrDefaultAsync(System.IO.Stream file, int id, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent, string metaData, System.Threading.CancellationToken cancellationToken = default);
        }
}
