/*
 * Declares the asynchronous contract for managing applications on a device reached at BaseUrl. An
 * application is created from device handles and then addressed by its long id, and its processes
 * by int ids. Operations run by name and return an int operation id, which the status methods take
 * back for polling. A WebSocket from CreateEventChannelAsync carries event text that
 * GetApplicationEventArgs turns into EventArgs, and CloseEventChannelAsync takes that socket back.
 */
using System.Net.WebSockets;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Interfaces
{
    public interface IApplicationApi
    {
        public string BaseUrl { get; }

        /// <summary>
        /// Returns the long id that the applicationId parameters of the methods below take.
        /// </summary>
        public Task<long> CreateApplication(string name, string path, DateTime buildTime, ApplicationTarget target,
            List<IWebApiDeviceHandle> handles);

        public Task DeleteApplication(long applicationId);

        public Task<int?> GetNodeId();

        public Task<List<int>> GetCpuCoreIds();

        public Task<UInt32> GetDataSetCapability();

        public Task<List<long>> GetApplications();

        public Task<ApplicationInfo> GetApplicationInfo(long applicationId);

        public Task<List<int>> GetApplicationProcesses(long applicationId);

        public Task<ApplicationInfo> GetApplicationProcessInfo(long applicationId, int applicationProcessId);

        public Task<ApplicationGroupMemberData> GetApplicationProcessGroupMemberData(long applicationId,
            int applicationProcessId);

        public Task<List<(int, string)>> GetApplicationParticipants(long applicationId);

        public Task<int> RegisterApplicationProcess(long applicationId, ApplicationInfo applicationInfo,
            int applicationNumber, int? fiuCheck, int? fiuLicense, List<string> ioResourceMap);

        /// <summary>
        /// With no operation given, the sequence is requested for "all"; the result is dynamic, so
        /// its shape is not checked at compile time.
        /// </summary>
        public Task<dynamic> GetOperationSequence(long applicationId, string operation = "all");

        /// <summary>
        /// Returns a nullable operation id, while the overload below passes dynamic sequences and
        /// returns no id.
        /// </summary>
        public Task<int?> ExecuteOperation(string operation, long applicationId, int applicationNumber);

        public Task ExecuteOperation(string operation, long applicationId, dynamic sequences);

        public Task<dynamic> GetOperationStatus(int operationId, long applicationId);

        public Task<WebSocket> CreateEventChannelAsync();

        public Task CloseEventChannelAsync(WebSocket webSocket);
        
        public EventArgs GetApplicationEventArgs(string eventMessage);
        
        public Task<List<AdditionalFileInfo>> GetAdditionalFileInfo(long applicationId);
        
        public Task<int> LoadAdditionalFile(long applicationId, int applicationProcessId, string sourceFilePath, string targetFileName,
            string description, uint fileType, string checksum);

        #region FlashApplication

        public Task<List<long>> GetFlashApplications();

        public Task<ApplicationInfo> GetFlashApplicationInfo(long flashApplicationId);

        public Task<List<int>> GetFlashApplicationProcesses(long flashApplicationId);

        public Task<ApplicationInfo> GetFlashApplicationProcessInfo(long flashApplicationId, int flashApplicationProcessId);

        public Task<ApplicationGroupMemberData> GetFlashApplicationProcessGroupMemberData(long flashApplicationId, int flashApplicationProcessId);

        public Task ConfigureFlashApplication(long flashApplicationId, ApplicationInfo applicationInfo);

        public Task<int?> ExecuteFlashApplOperation(string operation, long applicationId);

        public Task<dynamic> GetFlashApplOperationStatus(int operationId, long applicationId);

        /// <summary>
        /// Takes the dynamic status returned by GetOperationStatus or GetFlashApplOperationStatus
        /// and answers with a bool, so callers can poll until it is true.
        /// </summary>
        public bool GetIsOperationFinished(dynamic operationStatus);

        public Task DeleteFlashApplication(long applicationId);

        #endregion
    }
}
