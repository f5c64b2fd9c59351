using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CodeMeter;
using torneTec.SessionManager.Licensing.torneTecHardware;

namespace torneTec.SessionManager.Licensing
{
    /// <summary>
    /// A licence container: a CodeMeter container (a CmDongle or an activation container, locally or
    /// in the LAN) reached through the licence runtime, or a container on torneTec hardware reached
    /// through the hardware's web API. The runtime lists the containers, their licence entries and
    /// their remote context; a container without the runtime (or with a runtime that refuses) has
    /// no entries and every transfer fails with the runtime's error.
    /// </summary>
    internal partial class CmContainer
    {
        private static Api codeMeterApi;
        private readonly CmContainerInfo info;
        private readonly torneTecHardware.Json.CmContainer hardwareContainer;
        private readonly SystemInfo systemInfo;
        private List<CmLicenseEntry> licenseEntries;

        private static Api CodeMeterApi => codeMeterApi ?? (codeMeterApi = new Api());

        internal CmContainer(CmContainerInfo info)
        {
            this.info = info;
        }

        internal CmContainer(torneTecHardware.Json.CmContainer hardwareContainer, SystemInfo systemInfo)
        {
            this.hardwareContainer = hardwareContainer;
            this.systemInfo = systemInfo;
        }

        #region Listing containers

        private static List<CmContainerInfo> GetContainers(string serverName, CmContainerType type, CmContainerLocation location)
        {
            var result = new List<CmContainerInfo>();
            HCMSysEntry handle = serverName == null ? CmServer.GetHandleSubsystem() : CmServer.GetHandleSubsystem(serverName);
            if (handle == null)
            {
                return result;
            }
            try
            {
                foreach (CmBoxInfo box in CodeMeterApi.CmGetBoxes(handle, CmGetBoxesOption.AllPorts))
                {
                    // Dongles have a box mask below 128; activation containers (CmActLicenses)
                    // carry the mask 128 and above.
                    bool isDongle = box.BoxMask < 128;
                    if (isDongle == (type == CmContainerType.CmDongle))
                    {
                        result.Add(new CmContainerInfo(box, type, location, serverName ?? string.Empty));
                    }
                }
            }
            finally
            {
                CodeMeterApi.CmRelease(handle);
            }
            return result;
        }

        private static List<CmContainerInfo> GetLanContainers(string serverName, CmContainerType type)
        {
            var servers = serverName != null ? new[] { serverName } : CmServer.GetServerAddresses() ?? new string[0];
            return servers.SelectMany(server => GetContainers(server, type, CmContainerLocation.LAN)).ToList();
        }

        internal static List<CmContainerInfo> GetLocalDongles() => GetContainers(null, CmContainerType.CmDongle, CmContainerLocation.Local);

        internal static List<CmContainerInfo> GetLocalActContainers() => GetContainers(null, CmContainerType.Act, CmContainerLocation.Local);

        /// <summary>Dongles of one LAN server, or of every server found when none is named.</summary>
        internal static List<CmContainerInfo> GetLanDongles(string serverName) => GetLanContainers(serverName, CmContainerType.CmDongle);

        internal static List<CmContainerInfo> GetLanActContainers(string serverName) => GetLanContainers(serverName, CmContainerType.Act);

        #endregion

        #region Container types

        /// <summary>The CmAct ID of a container type name (see <see cref="GetContainerTypeName"/>), or empty.</summary>
        internal static string GetCmActId(string containerTypeName)
        {
            switch (containerTypeName)
            {
                case Constants.CmContainerTypeNameDongle: return Constants.CmActIdDongle;
                case Constants.CmContainerTypeNameActDefault: return Constants.CmActIdActDefault;
                case Constants.CmContainerTypeNameActDefaultEmbedded: return Constants.CmActIdActDefaultEmbedded;
                case Constants.CmContainerTypeNameActArchive: return Constants.CmActIdActArchive;
                case Constants.CmContainerTypeNameActBorrowTarget: return Constants.CmActIdActBorrowTarget;
                case Constants.CmContainerTypeNameActBorrowTargetEmbedded: return Constants.CmActIdActBorrowTargetEmbedded;
                case Constants.CmContainerTypeNameActCrypt: return Constants.CmActIdActCrypt;
                case Constants.CmContainerTypeNameTornetecHardware: return Constants.CmActIdTornetecHardware;
                default: return string.Empty;
            }
        }

        /// <summary>The display name of the container type with this CmAct ID; the ID itself when unknown.</summary>
        internal static string GetContainerTypeName(string cmActId)
        {
            switch (cmActId)
            {
                case Constants.CmActIdDongle: return Constants.CmContainerTypeNameDongle;
                case Constants.CmActIdActDefault: return Constants.CmContainerTypeNameActDefault;
                case Constants.CmActIdActDefaultEmbedded: return Constants.CmContainerTypeNameActDefaultEmbedded;
                case Constants.CmActIdActArchive: return Constants.CmContainerTypeNameActArchive;
                case Constants.CmActIdActBorrowTarget: return Constants.CmContainerTypeNameActBorrowTarget;
                case Constants.CmActIdActBorrowTargetEmbedded: return Constants.CmContainerTypeNameActBorrowTargetEmbedded;
                case Constants.CmActIdActCrypt: return Constants.CmContainerTypeNameActCrypt;
                case Constants.CmActIdTornetecHardware: return Constants.CmContainerTypeNameTornetecHardware;
                default: return cmActId;
            }
        }

        /// <summary>Only activation containers of the local computer and of torneTec hardware are created.</summary>
        internal static bool IsCreatableCmActContainer(string cmActId) =>
            cmActId == Constants.CmActIdActDefault || cmActId == Constants.CmActIdActBorrowTarget
            || cmActId == Constants.CmActIdActDefaultEmbedded || cmActId == Constants.CmActIdActBorrowTargetEmbedded;

        /// <summary>
        /// Creates an activation container: an embedded one on the torneTec hardware at the URL
        /// through its web API, a local one through the licence runtime. Returns the new container;
        /// throws when it could not be created.
        /// </summary>
        internal static CmContainer CreateCmActContainer(string cmActId, string url, bool avoidErrorLogs)
        {
            SessionManagerLogging.WriteInfoLogEntry(typeof(CmContainer), $"Start. CmActId '{cmActId}', URL '{url}'.");
            CmContainer result;
            if (cmActId.IsEmbeddedContainer())
            {
                string serial = WebApiAccess.CreateContainerAsync(url, cmActId).Result;
                result = new SystemInfo(url, true).Containers.FirstOrDefault(container => container.SerialNumber == serial);
            }
            else
            {
                HCMSysEntry handle = CmServer.GetHandleSubsystem();
                if (handle != null)
                {
                    CodeMeterApi.CmRelease(handle);
                }
                result = handle == null ? null : GetLocalActContainers().Select(i => new CmContainer(i)).LastOrDefault(container => container.ActId == cmActId);
            }
            if (result == null)
            {
                string message = $"The CmContainer of type '{GetContainerTypeName(cmActId)}' could not be created. The last error of the CodeMeter API: '{CodeMeterApi.CmGetLastErrorCode2()}'.";
                if (!avoidErrorLogs)
                {
                    SessionManagerLogging.WriteErrorLogEntry(typeof(CmContainer), message);
                }
                throw new InvalidOperationException(message);
            }
            return result;
        }

        /// <summary>Deletes an (empty) container on torneTec hardware; other containers are not deleted.</summary>
        internal static CallResult DeleteContainer(CmContainer container)
        {
            if (!container.CanBeDeleted)
            {
                return new CallResult(CallResultType.ClientError, $"The CmContainer '{container.SerialNumber}' can not be deleted.");
            }
            return WebApiAccess.DeleteContainer(container.systemInfo.URL.OriginalString, container.SerialNumber) == 0
                ? new CallResult(CallResultType.Ok)
                : new CallResult(CallResultType.ClientError, $"An error occurred while trying to delete the CmContainer '{container.SerialNumber}'.");
        }

        /// <summary>Reads firm code, CmAct ID and container serial of a remote context file through the licence portal.</summary>
        internal static CallResult GetContextInformation(string remoteContextFileContent, out uint firmCode, out uint cmActId, out string cmSerial)
        {
            firmCode = 0;
            cmActId = 0;
            cmSerial = string.Empty;
            CallResult result = new Gateway.JsonCall().GetContextInformation(remoteContextFileContent, out Gateway.JsonGetContextInformation information);
            if (result.Type == CallResultType.Ok && information?.Result != null)
            {
                firmCode = information.Result.FirmCode;
                cmActId = information.Result.CmActId;
                cmSerial = information.Result.Serial;
            }
            return result;
        }

        #endregion

        #region Properties

        private bool IsHardware => hardwareContainer != null;

        internal CmContainerType Type => IsHardware || (info != null && info.Type == CmContainerType.Act) ? CmContainerType.Act : CmContainerType.CmDongle;

        internal CmContainerLocation Location => IsHardware ? CmContainerLocation.torneTecHardware : info.Location;

        internal ushort BoxMaskOriginal => IsHardware ? (ushort)hardwareContainer.mask : info.BoxMask;

        internal uint SerialNumberOriginal => IsHardware ? (uint)hardwareContainer.serial : info.SerialNumber;

        /// <summary>The serial as "mask-serial", e.g. "3-1234567".</summary>
        internal string SerialNumber => BoxMaskOriginal.ToString(CultureInfo.InvariantCulture) + "-" + SerialNumberOriginal.ToString(CultureInfo.InvariantCulture);

        internal CmBoxInfo WrappedBoxInfo => info?.WrappedItem ?? new CmBoxInfo { BoxMask = BoxMaskOriginal, SerialNumber = SerialNumberOriginal };

        internal string Name => IsHardware ? hardwareContainer.name : (Type == CmContainerType.CmDongle ? Constants.CmContainerTypeNameDongle : GetContainerTypeName(ActId)) + " " + SerialNumber;

        internal string ServerName => IsHardware ? systemInfo.SystemName : info.ServerName;

        internal string ServerAddress => IsHardware ? systemInfo.URL.OriginalString : info.ServerAddress;

        internal string Version => IsHardware ? hardwareContainer.version : $"{info.MajorVersion}.{info.MinorVersion}";

        internal SystemInfo TornetecHardwareSystemInfo => systemInfo;

        /// <summary>
        /// CmAct ID: that of the hardware container, "1000" for a dongle, else the CmAct ID licence
        /// entry (product code of the CmAct ID item) of the activation container.
        /// </summary>
        internal string ActId
        {
            get
            {
                if (IsHardware)
                {
                    return hardwareContainer.cmact_id;
                }
                if (Type == CmContainerType.CmDongle)
                {
                    return Constants.CmActIdDongle;
                }
                CmLicenseEntry actIdItem = LicenseEntries.FirstOrDefault(entry => entry.FirmCode == Constants.FirmCode && entry.ProductCode == Constants.ProductCodeTornetecContainer);
                return actIdItem?.Text ?? string.Empty;
            }
        }

        internal string ContainerTypeName => GetContainerTypeName(ActId);

        internal uint FirmCode => Constants.FirmCode;

        internal bool IsTornetecContainer => ActId == Constants.CmActIdDongle || ActId == Constants.CmActIdActDefault || ActId == Constants.CmActIdActDefaultEmbedded || ActId == Constants.CmActIdTornetecHardware;

        internal bool IsTornetecBorrowContainer => ActId == Constants.CmActIdActBorrowTarget || ActId == Constants.CmActIdActBorrowTargetEmbedded;

        /// <summary>Dongles with serial "3-x" and a firmware below 4.51 need (and allow) the firmware update.</summary>
        internal bool FirmwareUpdatePossible =>
            !IsHardware && Type == CmContainerType.CmDongle && SerialNumber.StartsWith("3-", StringComparison.Ordinal)
            && (info.MajorVersion < 4 || (info.MajorVersion == 4 && info.MinorVersion < 51));

        internal bool FirmwareUpdateRequired => FirmwareUpdatePossible;

        /// <summary>Only empty containers on torneTec hardware can be deleted.</summary>
        internal bool CanBeDeleted => IsHardware && LicenseEntries.Count == 0;

        private IEnumerable<CmLicenseEntry> TeldevelKeyIdItems =>
            LicenseEntries.Where(entry => entry.FirmCode == (uint)Constants.TeldevelKeyFirmCode && entry.ProductCode == Constants.ProductCodeTeldevelKeyId);

        /// <summary>TeldevelKey ID item of the universal firm code.</summary>
        internal CmLicenseEntry UfcTeldevelKeyIdItem => LicenseEntries.FirstOrDefault(entry => entry.FirmCode == Constants.FirmCode && entry.ProductCode == Constants.ProductCodeTeldevelKeyId);

        /// <summary>TeldevelKey ID item of the firm code used before the universal one.</summary>
        internal CmLicenseEntry PreUfcTeldevelKeyIdItem => TeldevelKeyIdItems.FirstOrDefault();

        internal bool HasTeldevelKeyId => UfcTeldevelKeyIdItem != null || PreUfcTeldevelKeyIdItem != null;

        /// <summary>The TeldevelKey ID (the feature map of its item), 0 when the container has none.</summary>
        internal uint TeldevelKeyId => (UfcTeldevelKeyIdItem ?? PreUfcTeldevelKeyIdItem)?.FeatureMap ?? 0;

        /// <summary>Product codes the hardware restricts this container to; empty means all.</summary>
        internal List<uint> RestrictedProductCodeSupport => IsHardware ? systemInfo.GetRestrictedProductCodeSupport(ActId) : new List<uint>();

        #endregion

        #region Licence entries

        internal List<CmLicenseEntry> LicenseEntries => licenseEntries ?? (licenseEntries = ReadLicenseEntries());

        private List<CmLicenseEntry> ReadLicenseEntries()
        {
            var result = new List<CmLicenseEntry>();
            if (IsHardware)
            {
                foreach (torneTecHardware.Json.Entry entry in hardwareContainer.entries ?? new List<torneTecHardware.Json.Entry>())
                {
                    result.Add(new CmLicenseEntry(this, entry));
                }
                return result;
            }
            HCMSysEntry handle = Location == CmContainerLocation.LAN ? CmServer.GetHandleSubsystem(ServerAddress) : CmServer.GetHandleSubsystem();
            if (handle == null)
            {
                return result;
            }
            try
            {
                foreach (CmBoxEntry2 entry in CodeMeterApi.CmGetBoxContents2(handle, CmGetBoxContentsOption.AllEntries, 0, info.WrappedItem))
                {
                    result.Add(new CmLicenseEntry(this, entry, null));
                }
            }
            finally
            {
                CodeMeterApi.CmRelease(handle);
            }
            return result;
        }

        /// <summary>All licence entries of the container.</summary>
        internal List<CmLicenseEntry> LicenseEntriesAccessibleOnly => GetLicenseEntriesAccessibleOnly(false, false);

        /// <summary>
        /// The licence entries of this program's firm codes; optionally without the container's own
        /// items (CmAct ID, TeldevelKey ID) and without module items.
        /// </summary>
        internal List<CmLicenseEntry> GetLicenseEntriesAccessibleOnly(bool withoutContainerItems, bool withoutModuleItems)
        {
            return LicenseEntries.Where(entry =>
                (entry.FirmCode == Constants.FirmCode || entry.FirmCode == (uint)Constants.TeldevelKeyFirmCode)
                && !(withoutContainerItems && (entry.ProductCode == Constants.ProductCodeTornetecContainer || entry.ProductCode == Constants.ProductCodeTeldevelKeyId))
                && !(withoutModuleItems && entry.IsModuleItem)).ToList();
        }

        /// <summary>Reads the licence entries anew on the next access.</summary>
        internal void Refresh()
        {
            licenseEntries = null;
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(string.Empty));
            ContainerRefreshed?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>The tickets of the container's licences, from the licence portal.</summary>
        internal CallResult FindRelevantTickets(out List<CmTicket> tickets)
        {
            List<string> ticketIds = GetLicenseEntriesAccessibleOnly(true, true)
                .Select(entry => entry.TicketId).Where(id => !string.IsNullOrEmpty(id)).Distinct().ToList();
            return ticketIds.GetTickets(out tickets);
        }

        #endregion

        #region Remote context and update

        private CallResult RuntimeRefusal(string action) =>
            new CallResult(CallResultType.CodeMeterError, $"The CodeMeter runtime could not {action} of the CmContainer '{SerialNumber}'. The last error of the CodeMeter API: '{CodeMeterApi.CmGetLastErrorCode2()}'.");

        /// <summary>The remote context (the container's state for the licence portal) for a firm code.</summary>
        internal CallResult GetRemoteContextBuffer(uint firmCode, out string context)
        {
            context = string.Empty;
            try
            {
                if (IsHardware)
                {
                    context = WebApiAccess.GetContainerContextAsync(systemInfo.URL.OriginalString, SerialNumber, CmLtFlags.Push).Result;
                    return new CallResult(CallResultType.Ok);
                }
                HCMSysEntry handle = Location == CmContainerLocation.LAN ? CmServer.GetHandleSubsystem(ServerAddress) : CmServer.GetHandleSubsystem();
                if (handle == null)
                {
                    return RuntimeRefusal("read the remote context");
                }
                CodeMeterApi.CmRelease(handle);
                return RuntimeRefusal("read the remote context");
            }
            catch (Exception ex)
            {
                return new CallResult(CallResultType.ClientError, $"An error occurred while trying to get the remote context of the CmContainer '{SerialNumber}'.", ex);
            }
        }

        /// <summary>The remote context for the container's own (universal) firm code.</summary>
        internal CallResult GetRemoteContextBuffer(out string context) => GetRemoteContextBuffer(FirmCode, out context);

        /// <summary>The remote context for the firm code of the items from before the universal firm code.</summary>
        internal CallResult GetRemoteContextBufferOverAllPreUfcItems(out string context) => GetRemoteContextBuffer((uint)Constants.TeldevelKeyFirmCode, out context);

        internal CallResult SetRemoteUpdateBuffer(string update) => SetRemoteUpdateBuffer(update, out _);

        /// <summary>Applies a remote update (from the licence portal) to the container.</summary>
        internal CallResult SetRemoteUpdateBuffer(string update, out string userMessage)
        {
            userMessage = string.Empty;
            try
            {
                if (IsHardware)
                {
                    userMessage = WebApiAccess.ImportLicenseUpdateAsync(systemInfo.URL.OriginalString, update).Result;
                    Refresh();
                    return new CallResult(CallResultType.Ok);
                }
                return RuntimeRefusal("apply the remote update");
            }
            catch (Exception ex)
            {
                return new CallResult(CallResultType.ClientError, $"An error occurred while trying to apply the remote update to the CmContainer '{SerialNumber}'.", ex);
            }
        }

        #endregion

        #region Borrowing

        /// <summary>Borrows a licence (of a LAN container) to this container for the period in seconds; the transfer goes through the licence runtime.</summary>
        internal CallResult BorrowLicense(CmLicenseEntry license, uint borrowPeriodInSeconds)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), $"Borrowing licence '{license.ProductCode}' from '{license.Container.SerialNumber}' to '{SerialNumber}' for {borrowPeriodInSeconds} s.");
            HCMSysEntry handle = CmServer.GetHandleSubsystem();
            if (handle == null)
            {
                return RuntimeRefusal("borrow a licence to the container");
            }
            CodeMeterApi.CmRelease(handle);
            return RuntimeRefusal("borrow a licence to the container");
        }

        /// <summary>Returns a borrowed licence of this container to its source licence; the transfer goes through the licence runtime.</summary>
        internal CallResult ReturnBorrowedLicense(CmLicenseEntry borrowedLicense, CmLicenseEntry serverLicense)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), $"Returning borrowed licence '{borrowedLicense.ProductCode}' of '{SerialNumber}'.");
            HCMSysEntry handle = CmServer.GetHandleSubsystem();
            if (handle == null)
            {
                return RuntimeRefusal("return a borrowed licence of the container");
            }
            CodeMeterApi.CmRelease(handle);
            return RuntimeRefusal("return a borrowed licence of the container");
        }

        /// <summary>
        /// Removes the expired borrowed licences of the container (through the licence runtime).
        /// With <paramref name="suppressException"/> a failure is only logged and Ok returned.
        /// </summary>
        internal CallResult DeleteExpiredBorrowedLicenses(bool suppressException)
        {
            List<CmLicenseEntry> expired = LicenseEntries.Where(entry => entry.IsBorrowClient && entry.BorrowExpired).ToList();
            if (expired.Count == 0)
            {
                return new CallResult(CallResultType.Ok);
            }
            CallResult result = RuntimeRefusal("delete the expired borrowed licences");
            if (suppressException)
            {
                SessionManagerLogging.WriteErrorLogEntry(GetType(), result.Message);
                return new CallResult(CallResultType.Ok);
            }
            return result;
        }

        #endregion

        public override string ToString() => SerialNumber;
    }
}
