using CodeMeter;
using torneTec.SessionManager.Licensing.torneTecHardware.Json;
using torneTec.SessionManager.Licensing.Gateway;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace torneTec.SessionManager.Licensing
{
    /// <summary>
    /// This class represents a software license as a CodeMeter license entry ('CmBoxEntry2') or as a torneTec hardware entry ('Entry').
    /// </summary>
    [SuppressMessage("Performance", "CA1822:Mark members as static", Justification = "<Pending>")]
    [SuppressMessage("Performance", "CA1822:Member als static (In Visual Basic auch \"Shared\") markieren", Justification = "Field <codeMeterApi> required to be accessed from different instances.")]
    class CmLicenseEntry : INotifyPropertyChanged
    {
        //####################################################################################
        // fields of this class
        //####################################################################################

        private static CodeMeter.Api codeMeterApi = null;
        /// <summary>
        /// Most stored values below have a companion Defined flag. The flag, not the value, tells
        /// whether the license actually carries the item: undefined times still hold the local-time
        /// conversion of a zero CodeMeter time, and undefined data fields hold null or an empty
        /// string.
        /// </summary>
        private String coli;
        private bool coliDefined;
        private CmContainer container;
        /// <summary>
        /// Extended protected data blocks, keyed by the upper 16 bits of each block's Ctrl word.
        /// TicketId reads the block with key 0. The dictionary is replaced on every refresh, so it
        /// never mixes old and new blocks.
        /// </summary>
        private Dictionary<uint, byte[]> extendedProtectedData = new Dictionary<uint, byte[]>();
        private byte[] protectedData;
        private bool protectedDataDefined;
        private string text;
        private bool textDefined;
        private byte[] userData;
        private bool userDataDefined;
        /// <summary>
        /// Exactly one of the two wrapped sources is set. The CodeMeter constructors set
        /// wrappedEntry and the JSON constructor sets wrappedJsonEntry, and TicketId and the
        /// UserData setter branch on which one is non-null.
        /// </summary>
        private CmBoxEntry2 wrappedEntry;
        private Entry wrappedJsonEntry;

        private DateTime activationTime;
        private bool activationTimeDefined;
        private bool expirationTimeDefined;
        private DateTime expirationTime;
        private uint featureMap;
        private bool featureMapDefined;
        private uint firmCode;
        private string firmItemText;
        private bool isBorrowClient;
        private uint licenseQuantity;
        private TimeSpan lingerTime;
        private bool maintenancePeriodDefined;
        private DateTime maintenancePeriodStart;
        private DateTime maintenancePeriodEnd;
        private uint productCode;
        private uint unitCounter;
        private bool unitCounterDefined;
        private bool usagePeriodDefined;
        private TimeSpan usagePeriod;
        private bool usagePeriodStartTimeDefined;
        private ushort productItemRef;
        private ushort moduleRef;
        /// <summary>
        /// Only the JSON constructor fills this from the entry; CollectDynamicData sets it to 0.
        /// </summary>
        private int status;
        private uint usagePeriodLifeTime;
        private DateTime usagePeriodStartTime;
        /// <summary>
        /// Optional product item entry. When it is non-null, CollectDynamicData takes the
        /// expiration, maintenance and usage-period values from it instead of from wrappedEntry.
        /// </summary>
        private CmPiEntryBase piEntry;

        private bool isLocalLicense;
        /// <summary>
        /// Cached ticket. It stays null until a CollectTicket overload runs and becomes non-null
        /// only after a successful lookup or when built from supplied ticket information.
        /// </summary>
        private CmTicket ticket = null;

        /// <summary>
        /// Result of the last ticket lookup: null when the ticket was built from supplied
        /// information, and a fresh CallResult when no TicketId existed.
        /// </summary>
        private CallResult ticketDeterminationInfo;
        /// <summary>
        /// Set before the lookup starts, so the Ticket getter triggers at most one automatic
        /// lookup, even if that lookup fails.
        /// </summary>
        private bool ticketCollected;

        /// <summary>
        /// Transfer options loaded on demand. The collected flag is raised before loading, so a
        /// handle that cannot be obtained leaves transferOptions null and no retry follows.
        /// </summary>
        private CmLtTransferOptions transferOptions;
        private bool transferOptionsCollected = false;
        /// <summary>
        /// History starts as an empty array so it can be iterated without a null check. Its flag is
        /// raised only after a successful read, so a missing handle means the next access tries
        /// again.
        /// </summary>
        private bool transferHistoryCollected = false;
        private CmLtHistory[] transferHistory = new CmLtHistory[0];
        /// <summary>
        /// Network cluster that matches this entry's product item reference, container serial
        /// number and firm code. It is null when none matched, which makes the borrowed and
        /// borrowable counts 0.
        /// </summary>
        private CmNetInfoCluster infoCluster;
        /// <summary>
        /// Cache for BorrowTargetContainers. It is built on first read and not rebuilt afterwards.
        /// </summary>
        private List<string> borrowTargetContainers;

        /// <summary>
        /// Set only by the module-item constructor. Because it is readonly, the parent link cannot
        /// change after construction.
        /// </summary>
        private readonly CmLicenseEntry moduleItemParent;
        private string transferId;
        private bool borrowExpired;
        private bool isReturnedBorrowed;
        /// <summary>
        /// Borrow expiration as a CodeMeter time. A zero value marks an entry that was not received
        /// by borrowing, and IsBorrowServer requires it to be zero.
        /// </summary>
        private CmTime transferBorrowExpirationTime;
        private string borrowSourceCmContainer;


        //####################################################################################
        // constructors of this class
        //####################################################################################

        internal CmLicenseEntry(CmContainer container, CmBoxEntry2 entry, CmPiEntryBase piEntry)
        {
            // Only the local-license flag and the product code are read here. Every other value
            // comes from CollectDynamicData, which refreshes them when called again later; the
            // product code is not refreshed.
            this.container = container;
            this.wrappedEntry = entry;
            this.piEntry = piEntry;
            this.isLocalLicense = entry.LicenseQuantityFlags.HasFlag(CmBoxEntry2.LQFlags.LQLocalLicense);
            this.productCode = wrappedEntry.ProductCode;
            CollectDynamicData(false);
        }

        /// <summary>
        /// Module-item variant. It records the parent before loading, so CollectDynamicData can
        /// reach the parent's entry when asked to merge the parent's data.
        /// </summary>
        internal CmLicenseEntry(CmContainer container, CmBoxEntry2 entry, CmPiEntryBase piEntry, CmLicenseEntry moduleItemParent)
        {
            this.moduleItemParent = moduleItemParent;

            this.container = container;
            this.wrappedEntry = entry;
            this.piEntry = piEntry;
            isLocalLicense = entry.LicenseQuantityFlags.HasFlag(CmBoxEntry2.LQFlags.LQLocalLicense);
            productCode = wrappedEntry.ProductCode;
            CollectDynamicData(false);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CmLicenseEntry"/> class.
        /// This constructor is used to create a CmLicenseEntry from the information
        /// stored in a Entry object from the JSON answer from a target.
        /// </summary>
        /// <param name="container">The CmContainer the license entry information is for.</param>
        /// <param name="license">The Entry struct the license information is from.</param>
        public CmLicenseEntry(CmContainer container, Entry license)
        {
            // Fills every field from the JSON hardware entry without any CodeMeter call. Such
            // entries always count as local licenses and carry no protected, user or extended
            // protected data.
            this.wrappedJsonEntry = license;
            this.container = container;
            this.productCode = (uint)wrappedJsonEntry.productcode;
            this.isLocalLicense = true;
            text = wrappedJsonEntry.product_text;
            textDefined = true;
            protectedData = null;
            protectedDataDefined = false;
            coli = wrappedJsonEntry.coli;
            coliDefined = !string.IsNullOrEmpty(coli);
            extendedProtectedData = new Dictionary<uint, byte[]>();
            userData = null;
            userDataDefined = false;
            // A zero seconds-since-2000 value marks a time as undefined, yet the DateTime is still
            // computed from it. Every time is converted to local time so it compares directly with
            // DateTime.Now.
            CmTime cmTime = new CmTime((uint)wrappedJsonEntry.activation_time_seconds_since_2000);
            this.activationTime = cmTime.GetDateTime().ToLocalTime();
            this.activationTimeDefined = (cmTime.SecondsSince01_01_2000 != 0);
            cmTime = new CmTime((uint)wrappedJsonEntry.expire_seconds_since_2000);
            this.expirationTimeDefined = (cmTime.SecondsSince01_01_2000 != 0);
            this.expirationTime = cmTime.GetDateTime().ToLocalTime();
            this.featureMap = (uint)wrappedJsonEntry.feature_map;
            // The feature map and unit counter count as defined only when their bit is set in
            // setpios, as in CollectDynamicData. The raw feature map is kept even when undefined,
            // whereas the CodeMeter path stores uint.MaxValue instead.
            this.featureMapDefined = (wrappedJsonEntry.setpios & Convert.ToUInt32(GlobalEntryOption.PIO_FEATURE_MAP)) == Convert.ToUInt32(GlobalEntryOption.PIO_FEATURE_MAP);
            this.firmCode = (uint)wrappedJsonEntry.firmcode;
            this.firmItemText = wrappedJsonEntry.firm_text;
            this.licenseQuantity = (uint)wrappedJsonEntry.quantity;
            // The seconds value becomes a TimeSpan; for example, 90 gives 1 minute 30 seconds.
            this.lingerTime = new TimeSpan(0, 0, 0, wrappedJsonEntry.linger_time);
            // Maintenance counts as defined when the end alone is non-zero. The start is converted
            // whether it is set or not.
            this.maintenancePeriodDefined = wrappedJsonEntry.maintain_end_seconds_since_2000 > 0;
            maintenancePeriodStart = new CmTime((uint)wrappedJsonEntry.maintain_start_seconds_since_2000).GetDateTime().ToLocalTime();
            maintenancePeriodEnd = new CmTime((uint)wrappedJsonEntry.maintain_end_seconds_since_2000).GetDateTime().ToLocalTime();
            this.unitCounter = (uint)wrappedJsonEntry.unit_counter;
            this.unitCounterDefined = (wrappedJsonEntry.setpios & Convert.ToUInt32(GlobalEntryOption.PIO_UNIT_COUNTER)) == Convert.ToUInt32(GlobalEntryOption.PIO_UNIT_COUNTER);
            // usage_period_life_time is a duration in seconds, and 0 means the license has no
            // usage period.
            this.usagePeriodDefined = wrappedJsonEntry.usage_period_life_time > 0;
            this.usagePeriod = new TimeSpan(0, 0, 0, wrappedJsonEntry.usage_period_life_time);
            this.usagePeriodLifeTime = (uint)wrappedJsonEntry.usage_period_life_time;
            cmTime = new CmTime((uint)wrappedJsonEntry.usage_period_start_seconds_since_2000);
            this.usagePeriodStartTime = cmTime.GetDateTime().ToLocalTime();
            this.usagePeriodStartTimeDefined = wrappedJsonEntry.usage_period_start_seconds_since_2000 > 0;
            // productItemRef and moduleRef must be assigned before the borrowing block below,
            // because isBorrowClient reads IsModuleItem, which compares these two fields.
            productItemRef = (ushort)wrappedJsonEntry.productref;
            moduleRef = (ushort)wrappedJsonEntry.moduleref;
            this.moduleItemParent = null;
            status = wrappedJsonEntry.status;
            // Marking transfer options and history as collected keeps their getters from
            // requesting a handle. TransferOptions therefore stays null and TransferHistory stays
            // empty, which makes IsBorrowServer false for these entries.
            transferOptionsCollected = true;
            transferHistoryCollected = true;

            //// borrowing related f34
            transferBorrowExpirationTime = new CmTime((uint)wrappedJsonEntry.transfer_expiration_time_seconds_since_2000);
            isBorrowClient = (transferBorrowExpirationTime.SecondsSince01_01_2000 != 0 && !IsModuleItem);
            transferId = isBorrowClient ? license.GetTransferId().ToHexString() : string.Empty;
            // Expiry is decided here by comparing the borrow expiration with the local time at
            // construction, while the CodeMeter path reads the transfer status instead.
            borrowExpired = (isBorrowClient && (transferBorrowExpirationTime.GetDateTime().ToLocalTime() < DateTime.Now));
            isReturnedBorrowed = (isBorrowClient && license.transfer_status == (int)CmBoxEntry2.Status.CENCLICENSEMETERED);
            // The source container is written as box mask and serial joined by a hyphen; for
            // example, mask 3 and serial 1234 give "3-1234".
            borrowSourceCmContainer = isBorrowClient ? string.Concat(wrappedJsonEntry.transfer_box_mask, "-", wrappedJsonEntry.transfer_serial) : string.Empty;

            // Notification flags come last because they read the times and borrow state set above.
            // Unlike CollectDynamicData, this path computes them regardless of the runtime.
            DetermineUserNotificationInfos();
        }

        //####################################################################################
        // methods of this class
        //####################################################################################

        private void CollectDynamicData(bool collectDataFromModuleItemParent = false)
        {
            // Rereads the values from wrappedEntry and piEntry, then opens a handle to fetch data
            // only the CodeMeter API can supply. With collectDataFromModuleItemParent set and a
            // parent present, the parent's entry data is read first and the entry's own
            // afterwards. The entry's own text, protected data, coli and user data therefore
            // overwrite the parent's, and extended blocks with the same id are replaced. Any
            // exception is logged and leaves the fields assigned so far in place.
            try
            {
                // The data fields are cleared first because ExtractEntryData assigns only the
                // items it finds. Without this reset, a refresh after the UserData setter would
                // keep items that no longer exist.
                this.text = null;
                this.textDefined = false;
                this.protectedData = null;
                this.protectedDataDefined = false;
                this.coli = string.Empty;
                this.coliDefined = false;
                this.extendedProtectedData = new Dictionary<uint, byte[]>();
                this.userData = null;
                this.userDataDefined = false;
                this.activationTime = wrappedEntry.ActivationTime.GetDateTime().ToLocalTime();
                this.activationTimeDefined = wrappedEntry.ActivationTime.SecondsSince01_01_2000 != 0;
                // Each time value prefers piEntry when one was supplied and falls back to
                // wrappedEntry otherwise. The defined flag and the value always come from the same
                // source.
                this.expirationTimeDefined = piEntry != null ? piEntry.ExpirationTimeSecondsSince01_01_2000 != 0 : wrappedEntry.ExpirationTime.SecondsSince01_01_2000 != 0;
                this.expirationTime = piEntry != null ? new CmTime(piEntry.ExpirationTimeSecondsSince01_01_2000).GetDateTime().ToLocalTime() : wrappedEntry.ExpirationTime.GetDateTime().ToLocalTime();
                this.featureMapDefined = (wrappedEntry.SetPios & Convert.ToUInt32(GlobalEntryOption.PIO_FEATURE_MAP)) == Convert.ToUInt32(GlobalEntryOption.PIO_FEATURE_MAP);
                // uint.MaxValue stands for an undefined feature map, and Type returns Unknown for
                // it through FeatureMapDefined.
                this.featureMap = featureMapDefined ? wrappedEntry.FeatureMap : uint.MaxValue;
                this.firmCode = wrappedEntry.FirmCode;
                this.firmItemText = wrappedEntry.FirmItemText;

                //// borrowing related f34
                this.transferBorrowExpirationTime = wrappedEntry.TransferBorrowExpirationTime;
                // A non-zero borrow expiration marks an entry received by borrowing, unless the
                // entry is a module item.
                this.isBorrowClient = (transferBorrowExpirationTime.SecondsSince01_01_2000 != 0 && !IsModuleItem);
                this.transferId = isBorrowClient ? wrappedEntry.TransferId.ToHexString() : string.Empty;
                // The expired and returned states come from TransferStatus. Both require
                // isBorrowClient, so they stay false for entries that were not borrowed.
                this.borrowExpired = (isBorrowClient && (wrappedEntry.TransferStatus == CmBoxEntry2.Status.CENCLICENSEEXPIRED));
                this.isReturnedBorrowed = (isBorrowClient && (wrappedEntry.TransferStatus == CmBoxEntry2.Status.CENCLICENSEMETERED));
                this.borrowSourceCmContainer = isBorrowClient ? wrappedEntry.TransferBoxMask.ToSerialNumber(wrappedEntry.TransferSerialNumber) : string.Empty;

                this.licenseQuantity = wrappedEntry.LicenseQuantity;
                // LingerTime is in seconds and is cast to int for the TimeSpan constructor.
                this.lingerTime = new TimeSpan(0, 0, 0, (int)wrappedEntry.LingerTime);
                this.maintenancePeriodDefined = piEntry != null ? piEntry.MaintenancePeriodEndSecondsSince01_01_2000 != 0 : wrappedEntry.MaintenancePeriodEnd.SecondsSince01_01_2000 != 0;
                this.maintenancePeriodStart = piEntry != null ? new CmTime(piEntry.MaintenancePeriodStartSecondsSince01_01_2000).GetDateTime().ToLocalTime() : wrappedEntry.MaintenancePeriodStart.GetDateTime().ToLocalTime();
                this.maintenancePeriodEnd = piEntry != null ? new CmTime(piEntry.MaintenancePeriodEndSecondsSince01_01_2000).GetDateTime().ToLocalTime() : wrappedEntry.MaintenancePeriodEnd.GetDateTime().ToLocalTime();
                this.unitCounter = wrappedEntry.UnitCounter;
                this.unitCounterDefined = (wrappedEntry.SetPios & Convert.ToUInt32(GlobalEntryOption.PIO_UNIT_COUNTER)) == Convert.ToUInt32(GlobalEntryOption.PIO_UNIT_COUNTER);
                this.usagePeriodDefined = piEntry != null ? piEntry.UsagePeriodLifeTime != 0 : wrappedEntry.UsagePeriodLifeTime != 0;
                // The lifetime is cast to int because the TimeSpan constructor takes int seconds.
                // The uint copy is kept separately for UsagePeriodEndTime.
                int usagePeriodLifeTimeInt = (int)(piEntry != null ? piEntry.UsagePeriodLifeTime : wrappedEntry.UsagePeriodLifeTime);
                this.usagePeriod = new TimeSpan(0, 0, 0, usagePeriodLifeTimeInt);
                this.usagePeriodLifeTime = piEntry != null ? piEntry.UsagePeriodLifeTime : wrappedEntry.UsagePeriodLifeTime;
                // The start time always comes from wrappedEntry, while its defined flag follows
                // piEntry when one exists.
                this.usagePeriodStartTime = wrappedEntry.UsagePeriodStartTime.GetDateTime().ToLocalTime();
                this.usagePeriodStartTimeDefined = piEntry != null ? piEntry.UsagePeriodStartTimeSecondsSince01_01_2000 != 0 : wrappedEntry.UsagePeriodStartTime.SecondsSince01_01_2000 != 0;
                this.productItemRef = wrappedEntry.ProductItemRef;
                this.moduleRef = wrappedEntry.ModuleRef;
                // Entries read from a container carry no status value and report 0.
                this.status = 0;
                // The handle is requested with error logging. IsLicenseHandleAccessible records
                // whether it could be obtained; the result is false, for example, for a local
                // license on a LAN container.
                HCMSysEntry handle = GetHandleLicense();
                this.IsLicenseHandleAccessible = (handle != null) ? true : false;
                if (handle != null)
                {
                    // Transfer options are loaded eagerly here, so the TransferOptions getter
                    // reuses them without opening another handle.
                    this.transferOptions = (CmLtTransferOptions)CodeMeterApi.CmGetInfo(handle, CmGetInfoOption.CM_GIO_LT_TRANSFERABLE_OPTIONS);
                    transferOptionsCollected = true;

                    this.ExtractInfoCluster(handle);

                    IEnumerable<CmEntryData> entryDatas;
                    // The parent's data is read only when requested and a parent exists. It goes
                    // through the parent's own handle, which is released right after.
                    if (this.ModuleItemParent != null && collectDataFromModuleItemParent)
                    {
                        HCMSysEntry parentHandle = GetHandleLicense(ModuleItemParent.wrappedEntry, false);
                        if (parentHandle != null)
                        {
                            entryDatas = CodeMeterApi.CmGetInfo(parentHandle, CmGetInfoOption.CM_GIO_ENTRY_DATA) as IEnumerable<CmEntryData>;
                            if (entryDatas != null)
                            {
                                this.ExtractEntryData(entryDatas);
                            }
                            CodeMeterApi.CmRelease(parentHandle);
                            parentHandle = null;
                        }
                    }

                    // The entry's own data is read after the parent's so that it wins for every
                    // item both define.
                    entryDatas = CodeMeterApi.CmGetInfo(handle, CmGetInfoOption.CM_GIO_ENTRY_DATA) as IEnumerable<CmEntryData>;
                    if (entryDatas != null)
                    {
                        this.ExtractEntryData(entryDatas);
                    }
                }
                // The handle is released before the notification step, so no handle stays open
                // while settings are evaluated.
                CodeMeterApi.CmRelease(handle);
                handle = null;

                // On .NET Framework the method returns before computing notification flags, so
                // they keep their previous values, which are false for a new instance.
                if (RuntimeInformation.FrameworkDescription.StartsWith(".NET Framework"))
                {
                    // These information and handling for LicenseAlerts has no meaning in case of a .NET Framework based client application
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), "Assembly is running in a .NET Framework application. No user settings will be loaded for user notifications. Default settings will be used.", nameof(CollectDynamicData));
                    return;
                }
                else
                {
                    DetermineUserNotificationInfos();
                }

            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(CollectDynamicData));
            }
        }

        /// <summary>
        /// Walks the entry data blocks and stores each kind by its Ctrl value. When several blocks
        /// of the same kind appear, the last one wins. An exception stops the walk, is logged, and
        /// keeps whatever was stored before it.
        /// </summary>
        private void ExtractEntryData(IEnumerable<CmEntryData> entryDatas)
        {
            try
            {
                foreach (CmEntryData data in entryDatas)
                {
                    if (data.Ctrl.ToGlobalEntryOption() == GlobalEntryOption.PIO_TEXT)
                    {
                        UnicodeEncoding encoding = new UnicodeEncoding();
                        // DataLen counts UTF-16 characters, so the byte count is twice as large; a
                        // DataLen of 5 reads 10 bytes and yields 5 characters.
                        this.text = encoding.GetString(data.Data, 0, (int)data.DataLen * 2);
                        this.textDefined = true;
                    }
                    else if (data.Ctrl.ToGlobalEntryOption() == GlobalEntryOption.PIO_PROTECTED_DATA)
                    {
                        uint protectedDataLength = data.DataLen;
                        this.protectedData = new byte[protectedDataLength];
                        // Protected data is stored with its byte order reversed; Data bytes [1, 2,
                        // 3] become [3, 2, 1].
                        for (uint pdIndex = 0; pdIndex < protectedDataLength; pdIndex++)
                        {
                            this.protectedData[pdIndex] = data.Data[protectedDataLength - 1 - pdIndex];
                        }
                        this.protectedDataDefined = true;
                    }
                    else if (data.Ctrl >> 16 == 250u)
                    {
                        byte[] acccd = new byte[data.DataLen];
                        Array.Copy(data.Data, acccd, data.DataLen);
                        this.coli = Encoding.ASCII.GetString(acccd).Substring(0, acccd.Length);
                        this.coliDefined = true;
                    }
                    else if (data.Ctrl.ToGlobalEntryOption() == GlobalEntryOption.PIO_EXTENDED_PROTECTED_DATA)
                    {
                        // The block id is the upper half of Ctrl; a Ctrl whose upper 16 bits hold
                        // 3 gives id 3.
                        uint id = data.Ctrl >> 16;
                        byte[] acccd = new byte[data.DataLen];
                        Array.Copy(data.Data, acccd, data.DataLen);
                        // A repeated id replaces the earlier block, since Dictionary.Add would
                        // throw on a duplicate key.
                        if (this.extendedProtectedData.ContainsKey(id))
                        {
                            this.extendedProtectedData.Remove(id);
                        }
                        this.extendedProtectedData.Add(id, acccd);
                    }
                    else if (data.Ctrl.ToGlobalEntryOption() == GlobalEntryOption.PIO_USER_CHANGEABLE)
                    {
                        // User data is copied unchanged, DataLen bytes long.
                        this.userData = new byte[data.DataLen];
                        Array.Copy(data.Data, this.userData, data.DataLen);
                        this.userDataDefined = true;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(ExtractEntryData));
            }
        }

        private void ExtractInfoCluster(HCMSysEntry handle)
        {
            // Cleared first, so when no cluster matches or the call fails, the borrow counts fall
            // back to 0.
            infoCluster = null;
            // If the call does not return an array, the as-cast yields null and the foreach
            // throws. That exception is logged below, with infoCluster left null.
            var info = CodeMeterApi.CmGetInfo(handle, CmGetInfoOption.CM_GIO_NETINFOCLUSTER) as CmNetInfoCluster[];
            try
            {
                foreach (var cluster in info)
                {
                    // Clusters match on product item reference, container serial number and firm
                    // code. If several match, the last one is kept.
                    if (productItemRef == cluster.ProductItemRef && Container.SerialNumber == cluster.SerialNumber() && firmCode == cluster.FirmCode)
                    {
                        infoCluster = cluster;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(ExtractInfoCluster));
            }
        }

        /// <summary>
        /// Sets eight notification flags from the LicenseAlerts settings. A non-expired flag is
        /// raised when the date is defined, the alert is enabled, the date is not yet reached, and
        /// it falls before CompareTime plus the configured days. For example, with 30 days, an
        /// expiration 10 days after CompareTime raises the flag and one 40 days after does not.
        /// Expired flags need only the alert enabled and the date reached, measured against
        /// DateTime.Now through the Expired and Reached properties.
        /// </summary>
        private void DetermineUserNotificationInfos()
        {
            DateTime compareTime = LicenseAlerts.CompareTime;

            ExpirationTimeNonExpiredUserNotification = ExpirationTimeDefined && LicenseAlerts.Instance.NotifyExpirationDate && !ExpirationTimeReached && ExpirationTime < compareTime.AddDays(LicenseAlerts.Instance.NotifyExpirationDateDays);
            MaintenancePeriodEndNonExpiredUserNotification = MaintenancePeriodDefined && LicenseAlerts.Instance.NotifyMaintenanceEnd && !MaintenancePeriodExpired && MaintenancePeriodEnd < compareTime.AddDays(LicenseAlerts.Instance.NotifyMaintenanceEndDays);
            UsagePeriodEndNonExpiredUserNotification = UsagePeriodEndTimeDefined && LicenseAlerts.Instance.NotifyUsagePeriodEnd && !UsagePeriodExpired && UsagePeriodEndTime < compareTime.AddDays(LicenseAlerts.Instance.NotifyUsagePeriodEndDays);
            // Borrow warnings apply only to borrowed entries that can still be returned, meaning
            // neither expired nor already returned.
            BorrowExpirationTimeNonExpiredUserNotification = IsReturnableBorrowed && LicenseAlerts.Instance.NotifyBorrowExpiration && BorrowExpirationTime < compareTime.AddDays(LicenseAlerts.Instance.NotifyBorrowExpirationDays);

            // Expired flags do not look at the notice windows; a reached date with its alert
            // enabled is enough.
            ExpirationTimeExpiredUserNotification = LicenseAlerts.Instance.NotifyExpirationDate && ExpirationTimeReached;
            MaintenancePeriodEndExpiredUserNotification = LicenseAlerts.Instance.NotifyMaintenanceEnd && MaintenancePeriodExpired;
            UsagePeriodEndExpiredUserNotification = LicenseAlerts.Instance.NotifyUsagePeriodEnd && UsagePeriodExpired;
            BorrowExpirationTimeExpiredUserNotification = LicenseAlerts.Instance.NotifyBorrowExpiration && BorrowExpired;
        }

        /// <summary>
        /// Refreshes transfer history and network cluster info through a single handle; transfer
        /// options are not reloaded. Nothing happens when no handle can be obtained.
        /// </summary>
        internal void CollectBorrowInfo()
        {
            HCMSysEntry handle = GetHandleLicense();

            if (handle != null)
            {
                UpdateTransferHistory(handle);

                ExtractInfoCluster(handle);

                CodeMeterApi.CmRelease(handle);
                handle = null;
            }
        }

        /// <summary>
        /// This property specifies the status of the ticket as an <see cref="int"/> value.
        /// </summary>
        internal int Status => status;

        /// <summary>
        /// This property specifies the date and time a license will get active.
        /// </summary>
        internal DateTime ActivationTime => activationTime;

        /// <summary>
        /// This property specifies whether the date and time the license will get active is defined or not within this software license.
        /// </summary>
        internal bool ActivationTimeDefined => activationTimeDefined;

        /// <summary>
        /// This property gets an instance of the CodeMeter API.
        /// </summary>
        private static CodeMeter.Api CodeMeterApi
        {
            get
            {
                // Created on first access and then shared by all instances through the static
                // field. Every CodeMeter call in this class goes through it.
                if (codeMeterApi == null)
                {
                    codeMeterApi = new CodeMeter.Api();

                    SessionManagerLogging.WriteInfoLogEntry("Property tornetec.SessionManager.Licensing.CmLicenseEntry.CodeMeterApi: Created CodeMeter.Api instance.");
                }

                return CmLicenseEntry.codeMeterApi;
            }
        }

        /// <summary>
        /// This property specifies the coli string as a <see cref="string"/> value.
        /// </summary>
        internal string Coli => this.coli;

        /// <summary>
        /// This property specifies whether coli is defined or not within this software license as a <see cref="bool"/> value.
        /// </summary>
        internal bool ColiDefined => this.coliDefined;

        /// <summary>
        /// This property specifies the coli from a software license.
        /// </summary>
        internal String ComponentIdentifier
        {
            get
            {
                // Coli holds two parts separated by '|': "ABC|XYZ" yields "ABC". An undefined
                // coli, or one with any other part count such as "A|B|C", yields an empty string.
                if (this.ColiDefined)
                {
                    string[] coliParts = this.Coli.Split('|');
                    if (coliParts.Length == 2)
                    {
                        return coliParts[0];
                    }
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// This property specifies the container from a software license.
        /// </summary>
        internal CmContainer Container => container;

        /// <summary>
        /// This property specifies whether the maximum date of the license is defined or not.
        /// </summary>
        internal bool ExpirationTimeDefined => expirationTimeDefined;

        /// <summary>
        /// This property specifies the maximum date of the license as a <see cref="DateTime"/> value.
        /// </summary>
        internal DateTime ExpirationTime => expirationTime;

        /// <summary>
        /// This property specifies whether the current date is greater than the maximum date of the license or not.
        /// </summary>
        internal bool ExpirationTimeReached => ExpirationTimeDefined && (ExpirationTime < System.DateTime.Now);

        /// <summary>
        /// This property specifies whether the borrow is expired or not.
        /// </summary>
        internal bool BorrowExpired => borrowExpired;

        /// <summary>
        /// This property specifies whether the borrow is already returned or not.
        /// </summary>
        internal bool IsReturnedBorrowed => isReturnedBorrowed;

        /// <summary>
        /// This property specifies whether the borrow is still returnable.
        /// </summary>
        internal bool IsReturnableBorrowed => (IsBorrowClient && !BorrowExpired && !IsReturnedBorrowed);

        /// <summary>
        /// This property specifies the feature map of a license as a <see cref="uint"/> value.
        /// </summary>
        internal uint FeatureMap => featureMap;

        /// <summary>
        /// This property specifies whether the feature map of the license is defined or not.
        /// </summary>
        internal bool FeatureMapDefined => featureMapDefined;

        /// <summary>
        /// This property specifies the firm code of the license.
        /// </summary>
        internal uint FirmCode => firmCode;

        /// <summary>
        /// This property specifies the firm item text of the license.
        /// </summary>
        internal string FirmItemText => firmItemText;

        /// <summary>
        /// Set once at construction, from the LQLocalLicense flag for container entries and to true
        /// for every JSON entry.
        /// </summary>
        internal bool IsLocalLicense => isLocalLicense;

        /// <summary>
        /// Reflects only whether the last CollectDynamicData run could open a handle; it stays
        /// false for JSON entries.
        /// </summary>
        internal bool IsLicenseHandleAccessible { get; private set; }

        /// <summary>
        /// True for a non-module entry whose borrow expiration is non-zero, meaning it was received
        /// by borrowing.
        /// </summary>
        internal bool IsBorrowClient => isBorrowClient;

        /// <summary>
        /// This property specifies whether the license is used to actually borrow a seat from its base license or not..
        /// </summary>
        internal bool IsBorrowServer => !IsModuleItem && TransferOptions != null &&
                                        TransferOptions.TransferType == CmLtTransferOptions.eTransferType.CM_LT_TRANSFER_BORROW &&
                                        TransferOptions.TransferDepth > 0  && transferBorrowExpirationTime.SecondsSince01_01_2000 == 0;

        /// <summary>
        /// Requires the entry to be a borrow source that has not ended by expiration, usage period
        /// or borrow expiry. Reading BorrowType may load TransferOptions through a handle.
        /// </summary>
        internal bool CanBeBorrowed => this.BorrowType == BorrowType.Borrowable && !this.IsUseLess;

        /// <summary>
        /// Also needs at least one free license in the matching network cluster. Without a cluster
        /// the free count is 0, so the result is false.
        /// </summary>
        internal bool CanCurrentlyBeBorrowed => this.CanBeBorrowed && BorrowableItemsCount != 0;

        /// <summary>
        /// A zero borrow expiration converts to the CodeMeter base time, so check IsBorrowClient
        /// before relying on this value.
        /// </summary>
        internal DateTime BorrowExpirationTime => transferBorrowExpirationTime.GetDateTime().ToLocalTime();

        internal string BorrowSourceCmContainer => borrowSourceCmContainer;

        /// <summary>
        /// Borrowed is checked first, so an entry with a borrow expiration is never reported as
        /// Borrowable; IsBorrowServer also requires a zero expiration.
        /// </summary>
        internal BorrowType BorrowType =>
            IsBorrowClient ? BorrowType.Borrowed :
            IsBorrowServer ? BorrowType.Borrowable :
            BorrowType.None;

        /// <summary>
        /// Returns 0 when no transfer options could be loaded.
        /// </summary>
        internal uint MaxBorrowPeriod => TransferOptions?.MaxBorrowPeriod ?? 0;

        /// <summary>
        /// This property specifies a license identifier as a <see cref="String"/> value.
        /// </summary>
        internal String LicenseIdentifier
        {
            get
            {
                // The identifier is the component part of coli, and it is empty when coli is
                // missing or does not have exactly two parts.
                return this.ComponentIdentifier;
            }
        }

        /// <summary>
        /// This property specifies the license quantity of the license as a <see cref="uint"/> value.
        /// </summary>
        internal uint LicenseQuantity
        {
            get
            {
                return this.licenseQuantity;
            }
        }

        /// <summary>
        /// This property specifies the linger time of a license as a <see cref="TimeSpan"/> value.
        /// </summary>
        internal TimeSpan LingerTime
        {
            get
            {
                return this.lingerTime;
            }
        }

        /// <summary>
        /// This property specifies whether the maintenance time of the license is defined or not.
        /// </summary>
        internal bool MaintenancePeriodDefined => maintenancePeriodDefined;

        /// <summary>
        /// This property specifies the date and time the maintenance period starts as a <see cref="DateTime"/> value.
        /// </summary>
        internal DateTime MaintenancePeriodStart => maintenancePeriodStart;

        /// <summary>
        /// This property specifies the date and time the maintenance period ends as a <see cref="DateTime"/> value.
        /// </summary>
        internal DateTime MaintenancePeriodEnd => maintenancePeriodEnd;

        /// <summary>
        /// This property specifies whether the current date is greater than the maintenance period time of the license or not.
        /// </summary>
        internal bool MaintenancePeriodExpired =>
                MaintenancePeriodDefined && (MaintenancePeriodEnd < System.DateTime.Now);

        /// <summary>
        /// This property specifies the product code of the license as a <see cref="uint"/> value.
        /// </summary>
        internal uint ProductCode => productCode;

        /// <summary>
        /// This property specifies the protected data of the license as a <see cref="byte"/> array.
        /// </summary>
        internal byte[] ProtectedData => protectedData;

        /// <summary>
        /// This property specifies whether the protected data of the license as a <see cref="byte"/> array is defined.
        /// </summary>
        internal bool ProtectedDataDefined => protectedDataDefined;

        /// <summary>
        /// Reading Ticket may trigger the first ticket lookup. Without a ticket, returning is not
        /// allowed.
        /// </summary>
        internal bool ReturnAllowed =>
                Ticket != null && Ticket.ReturnAllowed();

        /// <summary>
        /// This property specifies the license text of the license as a <see cref="string"/> value.
        /// </summary>
        internal string Text => text;

        /// <summary>
        /// This property specifies whether the license text of the license as a <see cref="string"/> value is defined or not.
        /// </summary>
        internal bool TextDefined => textDefined;

        /// <summary>
        /// This property specifies a ticket object of the license.
        /// </summary>
        internal CmTicket Ticket
        {
            get
            {
                try
                {
                    // Only the first read starts a lookup. Later reads return the cached ticket,
                    // null included, until CollectTicket is called explicitly.
                    if (!ticketCollected)
                    {
                        this.CollectTicket();
                    }
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(Ticket));
                }
                return ticket;
            }
        }

        /// <summary>
        /// Null until a lookup has run; CollectTicket sets the values it can hold.
        /// </summary>
        internal CallResult TicketDeterminationInfo => ticketDeterminationInfo;

        /// <summary>
        /// This property specifies a ticket id of the license as a <see cref="string"/> value.
        /// </summary>
        internal string TicketId
        {
            get
            {
                string ticket = string.Empty;
                try
                {
                    // Container entries take the ticket id from extended protected data block 0,
                    // decoded as UTF-8, but only for non-module entries that were not received by
                    // borrowing. JSON entries use their ticket_id field. In every other case the
                    // result is an empty string.
                    if (wrappedEntry != null)
                    {
                        byte[] tidData;
                        if (!IsModuleItem && BorrowType != BorrowType.Borrowed &&
                            this.extendedProtectedData.TryGetValue(0, out tidData))
                        {
                            ticket = Encoding.UTF8.GetString(tidData, 0, tidData.Length);
                        }
                    }
                    else if (wrappedJsonEntry != null)
                    {
                        ticket = wrappedJsonEntry.ticket_id;
                    }
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(TicketId));
                }

                return ticket;
            }
        }

        /// <summary>
        /// This property specifies the license type of a license as a <see cref="LicenseType"/> value.
        /// </summary>
        internal LicenseType Type
        {
            get
            {
                if (this.FeatureMapDefined)
                {
                    // Whenever the feature map is defined, product codes 3, 1 and 2 are checked
                    // before any feature-map bit, so they decide the type first.
                    if ((this.FeatureMap & 0) == 0)
                    {
                        if (ProductCode == 3) // PRODUCTCODE_DSPACEID)
                        {
                            return LicenseType.TornetecId;
                        }

                        if (ProductCode == 1) // PRODUCTCODE_ORIGINAL_WIBUKEY)
                        {
                            return LicenseType.TeldevelKeyId;
                        }

                        if (ProductCode == 2) // PRODUCTCODE_PROTECTIONONLY)
                        {
                            return LicenseType.ProtectionOnly;
                        }
                    }

                    // Otherwise the lowest set bit among 1, 2, 4, 8, 16 and 32 decides; for
                    // example, feature map 6 (bits 2 and 4) gives PlatformBound. An undefined map,
                    // or one with none of these bits, gives Unknown.
                    if ((this.FeatureMap & 1) == 1)
                    {
                        return LicenseType.Standard;
                    }

                    if ((this.FeatureMap & 2) == 2)
                    {
                        return LicenseType.PlatformBound;
                    }

                    if ((this.FeatureMap & 4) == 4)
                    {
                        return LicenseType.Named;
                    }

                    if ((this.FeatureMap & 8) == 8)
                    {
                        return LicenseType.PayPerUse;
                    }

                    if ((this.FeatureMap & 16) == 16)
                    {
                        return LicenseType.Cloud;
                    }

                    if ((this.FeatureMap & 32) == 32)
                    {
                        return LicenseType.Hardware;
                    }
                }

                return LicenseType.Unknown;
            }
        }

        /// <summary>
        /// This property specifies the unit counter of the license as a <see cref="uint"/> value.
        /// </summary>
        internal uint UnitCounter
        {
            get
            {
                return this.unitCounter;
            }
        }

        /// <summary>
        /// This property specifies whether the unit counter of the license is defined or not.
        /// </summary>
        internal bool UnitCounterDefined
        {
            get
            {
                return this.unitCounterDefined;
            }
        }

        /// <summary>
        /// This property specifies whether the usage period time of the license is defined or not.
        /// </summary>
        internal bool UsagePeriodDefined
        {
            get
            {
                return this.usagePeriodDefined;
            }
        }

        /// <summary>
        /// This property specifies the usage period time of the license as a <see cref="TimeSpan"/> value.
        /// </summary>
        internal TimeSpan UsagePeriod
        {
            get
            {
                return this.usagePeriod;
            }
        }

        /// <summary>
        /// This property specifies whether the current date is greater than the end of the usage period time of the license or not.
        /// </summary>
        internal bool UsagePeriodExpired
        {
            get
            {
                // Compared with the current local time on each read, so the result can change
                // without a refresh.
                return UsagePeriodEndTimeDefined && (UsagePeriodEndTime < System.DateTime.Now);
            }
        }

        /// <summary>
        /// This property specifies the end of the usage period time from a license.
        /// </summary>
        internal DateTime UsagePeriodEndTime
        {
            get
            {
                DateTime time = this.UsagePeriodStartTime;
                if (this.UsagePeriodEndTimeDefined)
                {
                    // The lifetime counts seconds, so a lifetime of 86400 puts the end one day
                    // after the start. When the end is undefined, the start time alone is
                    // returned.
                    int usagePeriodInt = (int)this.usagePeriodLifeTime;
                    TimeSpan usagePeriodLifeTime = new TimeSpan(0, 0, 0, usagePeriodInt);
                    time = time.Add(usagePeriodLifeTime);
                }
                return time;
            }
        }

        /// <summary>
        /// This property specifies whether the end of the usage period time of the license is defined or not.
        /// </summary>
        internal bool UsagePeriodEndTimeDefined
        {
            get
            {
                // The end can be computed only when both a lifetime and a start time are set.
                return UsagePeriodDefined && UsagePeriodStartTimeDefined;
            }
        }

        /// <summary>
        /// This property specifies the start for the time of the usage period as a <see cref="DateTime"/> value.
        /// </summary>
        internal DateTime UsagePeriodStartTime => usagePeriodStartTime;

        /// <summary>
        /// This property specifies whether the usage period start time of the license is defined or not.
        /// </summary>
        internal bool UsagePeriodStartTimeDefined => usagePeriodStartTimeDefined;

        /// <summary>
        /// This property specifies the user data of the license as a <see cref="byte"/> array.
        /// </summary>
        internal byte[] UserData
        {
            get
            {
                return this.userData;
            }

            set
            {
                SessionManagerLogging.WriteInfoLogEntry("Setting property torneTec.SessionManager.Licensing.CmLicenseEntry.UserData: Start");

                try
                {
                    // Writing is attempted only for container entries and non-null values. For
                    // JSON entries or a null value, the setter only writes its start and end log
                    // lines.
                    if (value != null && wrappedEntry != null)
                    {
                        HCMSysEntry writeHandle = GetHandleLicense();

                        if (writeHandle != null)
                        {

                            // The first internal entry info supplies the firm item reference,
                            // product item reference, firm item type and update counter that
                            // address the item for programming.
                            CmInternalEntryInfo[] info = CodeMeterApi.CmGetInfo(writeHandle, CmGetInfoOption.CM_GIO_INTERNAL_ENTRY_INFO) as CmInternalEntryInfo[];
                            if (info == null)
                            {
                                SessionManagerLogging.WriteErrorLogEntry("An error occurred while setting property torneTec.SessionManager.Licensing.CmLicenseEntry.UserData: Could not get any InternalEntryInfo. The last error of the CodeMeter API: '" + CodeMeterApi.CmGetLastErrorCode2().ToString() + "'.");
                            }
                            else
                            {
                                CmProgramUpdateProductItem cmProgramUpdateProductItem = new CmProgramUpdateProductItem();
                                cmProgramUpdateProductItem.FirmItemReference = info[0].FirmItemReference;
                                cmProgramUpdateProductItem.ProductItemReference = info[0].ProductItemReference;

                                CmCreateItem cmCreateItem = new CmCreateItem();
                                cmCreateItem.FirmCode = this.FirmCode;
                                cmCreateItem.FirmItemType = info[0].FirmItemType;
                                cmCreateItem.FirmUpdateCounter = info[0].FirmUpdateCounter;
                                cmCreateItem.BoxInfoUser = this.container.WrappedBoxInfo;
                                cmCreateItem.ProductCode = this.ProductCode;

                                // The product code option is created first with CM_CPIO_ENCRYPT.
                                // If that fails, the error is logged and nothing further is
                                // programmed.
                                CmCreatePioProductCode cmCreatePioProductCode = new CmCreatePioProductCode();
                                cmCreatePioProductCode.TvbCtrl = CmCreatePioProductCode.Option.CM_CPPC_NONE;
                                cmCreatePioProductCode.FirmItemReference = cmProgramUpdateProductItem.FirmItemReference;
                                cmCreatePioProductCode.ProductItemReference = cmProgramUpdateProductItem.ProductItemReference;
                                cmCreatePioProductCode.ProductCode = this.ProductCode;

                                if (!CodeMeterApi.CmCreateProductItemOption(writeHandle, CmCreateProductItemOptionOption.CM_CPIO_ENCRYPT, cmCreatePioProductCode))
                                {
                                    SessionManagerLogging.WriteErrorLogEntry("An error occurred while setting property torneTec.SessionManager.Licensing.CmLicenseEntry.UserData: The last error of the CodeMeter API: '" + CodeMeterApi.CmGetLastErrorCode2().ToString() + "'.");
                                }
                                else
                                {
                                    CmCreatePioUserData cmCreatePioUserData = new CmCreatePioUserData();
                                    cmCreatePioUserData.Data = value;

                                    CmCreateProductItemOptionOption pioCtrl = CmCreateProductItemOptionOption.CM_CPIO_DEFAULT | CmCreateProductItemOptionOption.CM_CPIO_USER_CHANGEABLE;

                                    // When user data already exists, the option is created with
                                    // CM_CPIO_ENCRYPT, otherwise with CM_CPIO_MACTIVATE. The
                                    // choice rests on userDataDefined from the last refresh.
                                    if (this.userDataDefined)
                                    {
                                        pioCtrl = pioCtrl | CmCreateProductItemOptionOption.CM_CPIO_ENCRYPT;
                                    }
                                    else
                                    {
                                        pioCtrl = pioCtrl | CmCreateProductItemOptionOption.CM_CPIO_MACTIVATE;
                                    }

                                    if (!CodeMeterApi.CmCreateProductItemOption(writeHandle, pioCtrl, cmCreatePioUserData))
                                    {
                                        SessionManagerLogging.WriteErrorLogEntry("An error occurred while setting property torneTec.SessionManager.Licensing.CmLicenseEntry.UserData: The last error of the CodeMeter API: '" + CodeMeterApi.CmGetLastErrorCode2().ToString() + "'.");
                                    }
                                    else
                                    {
                                        // The prepared options become a programming sequence,
                                        // which CmProgram applies with the same P_UPDATE and
                                        // P_CREATE_MASK options. An empty sequence is treated as a
                                        // failure and logged.
                                        byte[] seq = CodeMeterApi.CmCreateSequence(
                                            writeHandle,
                                            GlobalProgrammingOption.P_UPDATE | GlobalProgrammingOption.P_CREATE_MASK,
                                            ref cmCreateItem,
                                            cmProgramUpdateProductItem);

                                        if (seq.Length == 0)
                                        {
                                            SessionManagerLogging.WriteErrorLogEntry("An error occurred while setting property torneTec.SessionManager.Licensing.CmLicenseEntry.UserData: The last error of the CodeMeter API: '" + CodeMeterApi.CmGetLastErrorCode2().ToString() + "'.");
                                        }
                                        else
                                        {
                                            if (!CodeMeterApi.CmProgram(writeHandle, GlobalProgrammingOption.P_UPDATE | GlobalProgrammingOption.P_CREATE_MASK, seq))
                                            {
                                                SessionManagerLogging.WriteErrorLogEntry("An error occurred while setting property torneTec.SessionManager.Licensing.CmLicenseEntry.UserData: The last error of the CodeMeter API: '" + CodeMeterApi.CmGetLastErrorCode2().ToString() + "'.");
                                            }
                                        }
                                    }
                                }
                            }

                            // Whether or not programming succeeded, the handle is released and all
                            // data is reread so userData reflects the container. PropertyChanged
                            // is then raised with the name UserData.
                            CodeMeterApi.CmRelease(writeHandle);

                            this.CollectDynamicData(false);
                            OnPropertyChanged();
                        }
                        else
                        {
                            SessionManagerLogging.WriteInfoLogEntry("Property torneTec.SessionManager.Licensing.CmLicenseEntry.UserData: Could not get a valid handle. (This does not have to be an error e.g. if trying to get a handle for a local license on a CmContainer in the LAN.) Method will return null. The last error of the CodeMeter API: '" + CodeMeterApi.CmGetLastErrorCode2().ToString() + "'.");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are logged with the API's last error code. In that case no
                    // refresh and no change notification take place.
                    SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at property torneTec.SessionManager.Licensing.CmLicenseEntry.UserData. The last error of the CodeMeter API: '" + CodeMeterApi.CmGetLastErrorCode2().ToString() + "'.", ex);
                }

                SessionManagerLogging.WriteInfoLogEntry("Setting property torneTec.SessionManager.Licensing.CmLicenseEntry.UserData: End");
            }
        }

        /// <summary>
        /// This property specifies whether the user data field of the license as a <see cref="byte"/> array is defined.
        /// </summary>
        internal bool UserDataDefined
        {
            get
            {
                return this.userDataDefined;
            }
        }

        /// <summary>
        /// Builds a new list on each read from the transfer history, keeping entries whose status
        /// is BORROWED or RECEIVED. The read may open a handle to load the history first.
        /// </summary>
        internal List<CmBorrowedLicenseInfo> BorrowedItemsInfo
        {
            get
            {
                var borrowedItems = new List<CmBorrowedLicenseInfo>();
                foreach (var historyEntry in TransferHistory)
                {
                    if (historyEntry.Status == CmLtHistory.HistoryStatus.CM_LTHISTORY_HISTORY_BORROWED ||
                        historyEntry.Status == CmLtHistory.HistoryStatus.CM_LTHISTORY_HISTORY_RECEIVED)
                    {
                        borrowedItems.Add(new CmBorrowedLicenseInfo(historyEntry));
                    }
                }
                return borrowedItems;
            }
        }

        /// <summary>
        /// Both counts come from the matching network cluster and are 0 when no cluster matched.
        /// </summary>
        internal uint BorrowedItemsCount => infoCluster?.UsedLicenses ?? 0;

        internal uint BorrowableItemsCount => infoCluster?.FreeLicenses ?? 0;

        internal string TransferId => transferId;

        /// <summary>
        /// Filled once, and only for borrow sources, from the target ids in the transfer options.
        /// For any other entry the cached list stays empty.
        /// </summary>
        public List<string> BorrowTargetContainers
        {
            get
            {
                if (borrowTargetContainers == null)
                {
                    borrowTargetContainers = new List<string>();
                    if (IsBorrowServer)
                    {
                        var targetIds = TransferOptions.TargetIds;
                        foreach (var item in targetIds)
                        {
                            // Target ids come padded with NUL characters: "ABC" followed by NULs
                            // becomes "ABC", and an id made only of NULs is skipped.
                            var trimmed = item.Trim('\0');
                            if (!string.IsNullOrEmpty(trimmed))
                            {
                                borrowTargetContainers.Add(trimmed);
                            }
                        }
                    }
                }
                return borrowTargetContainers;
            }
        }

        internal CmBorrowedLicenseInfo LatestNewBorrowInfo { get; set; }

        /// <summary>
        /// Probes the license with product code 1333 under Constants.FirmCode on local containers
        /// only, and releases the handle at once. True means only that access succeeded at that
        /// moment.
        /// </summary>
        internal static bool IsLicAdminLicenseAvailable
        {
            get
            {
                bool licenseAvailable = false;

                CmAccess2 cmAccess2ProgramAccess = new CmAccess2();
                cmAccess2ProgramAccess.Ctrl = cmAccess2ProgramAccess.Ctrl | CmAccess.Option.CM_ACCESS_AUTODEREGISTER;
                cmAccess2ProgramAccess.FirmCode = Constants.FirmCode;
                cmAccess2ProgramAccess.ProductCode = 1333;

                CmAccessOption cmAccessOption = CmAccessOption.CM_ACCESS_NO_NETWORK;
                HCMSysEntry cmAccessHandle = CodeMeterApi.CmAccess2(cmAccessOption, cmAccess2ProgramAccess);

                if(cmAccessHandle != null)
                {
                    CodeMeterApi.CmRelease(cmAccessHandle);
                    cmAccessHandle = null;

                    licenseAvailable = true;
                }

                return licenseAvailable;
            }
        }

        /// <summary>
        /// This property specifies whether the license ends by one of these properties ExpirationTime, UsagePeriodEndTime or TransferBorrowExpirationTime.
        /// </summary>
        /// <remarks>
        /// It is not used for the module items.
        /// </remarks>
        public bool IsUseLess => BorrowExpired || ExpirationTimeReached || UsagePeriodExpired;

        internal ushort ProductItemRef => productItemRef;

        internal ushort ModuleRef => moduleRef;

        /// <summary>
        /// A module item has a module reference that differs from its own product item reference.
        /// For example, product item ref 5 with module ref 2 is a module item, while 5 with 5 is
        /// not.
        /// </summary>
        internal bool IsModuleItem => productItemRef != moduleRef;

        internal CmLicenseEntry ModuleItemParent => moduleItemParent;

        /// <summary>
        /// Set only by DetermineUserNotificationInfos, so they stay false when that method never
        /// ran.
        /// </summary>
        internal bool ExpirationTimeNonExpiredUserNotification { get; private set; }
        internal bool ExpirationTimeExpiredUserNotification { get; private set; }

        internal bool MaintenancePeriodEndNonExpiredUserNotification { get; private set; }
        internal bool MaintenancePeriodEndExpiredUserNotification { get; private set; }

        internal bool UsagePeriodEndNonExpiredUserNotification { get; private set; }
        internal bool UsagePeriodEndExpiredUserNotification { get; private set; }

        internal bool BorrowExpirationTimeNonExpiredUserNotification { get; private set; }
        internal bool BorrowExpirationTimeExpiredUserNotification { get; private set; }

        /// <summary>
        /// The warn level covers expiration, usage period end and borrow expiration, while
        /// maintenance end is only at info level.
        /// </summary>
        internal bool HasNonExpiredWarnUserNotification =>
                    ExpirationTimeNonExpiredUserNotification || UsagePeriodEndNonExpiredUserNotification || BorrowExpirationTimeNonExpiredUserNotification;

        internal bool HasExpiredWarnUserNotification =>
                    ExpirationTimeExpiredUserNotification || UsagePeriodEndExpiredUserNotification || BorrowExpirationTimeExpiredUserNotification;

        internal bool HasNonExpiredInfoUserNotification =>
                    MaintenancePeriodEndNonExpiredUserNotification;

        internal bool HasExpiredInfoUserNotification =>
                    MaintenancePeriodEndExpiredUserNotification;

        /// <summary>
        /// Reached dates count only while IgnoreReachedDates is off, whereas upcoming dates always
        /// count. The warn-level property below follows the same rule.
        /// </summary>
        internal bool HasInfoUserNotification => HasNonExpiredInfoUserNotification || (!LicenseAlerts.Instance.IgnoreReachedDates && HasExpiredInfoUserNotification);

        internal bool HasWarnUserNotification =>
                    HasNonExpiredWarnUserNotification || (!LicenseAlerts.Instance.IgnoreReachedDates && HasExpiredWarnUserNotification);

        /// <summary>
        /// These totals and HasAnyUserNotification ignore IgnoreReachedDates, unlike
        /// HasInfoUserNotification and HasWarnUserNotification.
        /// </summary>
        internal bool HasExpiredUserNotification =>
                    HasExpiredInfoUserNotification || HasExpiredWarnUserNotification;

        internal bool HasNonExpiredUserNotification =>
                    HasNonExpiredInfoUserNotification || HasNonExpiredWarnUserNotification;

        internal bool HasAnyUserNotification => HasExpiredUserNotification || HasNonExpiredUserNotification;

        /// <summary>
        /// Loads at most once. The flag is raised before the handle request, so a failure is not
        /// retried and the property keeps returning null.
        /// </summary>
        private CmLtTransferOptions TransferOptions
        {
            get
            {
                if (!transferOptionsCollected)
                {
                    transferOptionsCollected = true;
                    var handle = GetHandleLicense();
                    if (handle != null)
                    {
                        transferOptions = (CmLtTransferOptions)CodeMeterApi.CmGetInfo(handle, CmGetInfoOption.CM_GIO_LT_TRANSFERABLE_OPTIONS);
                        CodeMeterApi.CmRelease(handle);
                    }
                }
                return transferOptions;
            }
        }

        /// <summary>
        /// Unlike TransferOptions, the flag is raised only inside UpdateTransferHistory. Each read
        /// therefore retries while no handle can be obtained and returns the empty array in the
        /// meantime.
        /// </summary>
        private CmLtHistory[] TransferHistory
        {
            get
            {
                if (!transferHistoryCollected)
                {
                    var handle = GetHandleLicense();
                    if (handle != null)
                    {
                        UpdateTransferHistory(handle);
                        CodeMeterApi.CmRelease(handle);
                    }
                }
                return transferHistory;
            }
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the calling member's name when no name is passed.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// A missing or non-array result becomes an empty array, so the history is never null.
        /// </summary>
        private void UpdateTransferHistory(HCMSysEntry handle)
        {
            transferHistory = CodeMeterApi.CmGetInfo(handle, CmGetInfoOption.CM_GIO_LT_HISTORY) as CmLtHistory[] ?? Array.Empty<CmLtHistory>();
            transferHistoryCollected = true;
        }

        /// <summary>
        /// This method gets a handle for an license and interactive error and info logging is activated.
        /// </summary>
        /// <param name="boxEntry">The entry as <see cref="CmBoxEntry2"/>.</param>
        /// <param name="avoidErrorLogs">Whether a failed access is logged as info instead of error.</param>
        /// <returns>A handle to the license identified by the parameters. When the call fails, the value is null.</returns>
        private HCMSysEntry GetHandleLicense(CmBoxEntry2 boxEntry, bool avoidErrorLogs)
        {
            // The caller owns the returned handle and must release it with CmRelease. Null is
            // returned when access is refused, fails or throws.
            HCMSysEntry handle = null;

            try
            {
                CmAccess2 cmAccess2 = new CmAccess2();

                cmAccess2.Ctrl = cmAccess2.Ctrl | CmAccess.Option.CM_ACCESS_AUTODEREGISTER;
                // The access is built from the entry's product item reference, firm code and
                // product code plus the container's original serial number and box mask, so it
                // targets exactly this item.
                cmAccess2.Ctrl = cmAccess2.Ctrl | CmAccess.Option.CM_ACCESS_USE_CHILD;
                cmAccess2.ProductItemReference = boxEntry.ProductItemRef;
                cmAccess2.SerialNumber = container.SerialNumberOriginal;
                cmAccess2.BoxMask = container.BoxMaskOriginal;
                cmAccess2.FirmCode = boxEntry.FirmCode;
                cmAccess2.ProductCode = boxEntry.ProductCode;

                bool isAllowedToGet = true;
                // Local containers are accessed without the network. A LAN container is contacted
                // through its server address only for items of Constants.FirmCode, and never for
                // entries flagged as local licenses.
                CmAccessOption cmAccessOption = CmAccessOption.CM_ACCESS_NO_NETWORK;
                if (container.Location == CmContainerLocation.LAN)
                {
                    if (cmAccess2.FirmCode == Constants.FirmCode)
                    {
                        cmAccessOption = CmAccessOption.CM_ACCESS_NORMAL | CmAccessOption.CM_ACCESS_NO_USER_LOOKUP;
                        cmAccess2.Servername = container.ServerAddress;
                        if (boxEntry.LicenseQuantityFlags.HasFlag(CmBoxEntry2.LQFlags.LQLocalLicense))
                        {
                            isAllowedToGet = false;
                            SessionManagerLogging.WriteInfoLogEntry(GetType(), string.Format("License entry with product code '{0}' on CmContainer '{1}' is a local license on a LAN CmContainer. Method will return null.", cmAccess2.ProductCode, container.SerialNumber), nameof(GetHandleLicense));
                        }
                    }
                    else
                    {
                        isAllowedToGet = false;
                        SessionManagerLogging.WriteInfoLogEntry(GetType(), string.Format("No license handle will be tried to get for the requested FirmCode '{0}' on LAN CmContainer '{1}'. For LAN CmContainers license handles will only be tried to get for UFC firm items. Method will return null.", cmAccess2.FirmCode, container.SerialNumber), nameof(GetHandleLicense));
                    }
                }

                if (isAllowedToGet)
                {
                    handle = CodeMeterApi.CmAccess2(cmAccessOption, cmAccess2);

                    if (handle == null)
                    {
                        string info = string.Format("Could not get a valid handle for product code '{0}' on CmContainer '{1}'. Method will return null. The last error of the CodeMeter API: '", cmAccess2.ProductCode, container.SerialNumber) + CodeMeterApi.CmGetLastErrorCode2().ToString() + "'.";

                        // avoidErrorLogs lowers the failure message from error to info level.
                        if (avoidErrorLogs)
                        {
                            SessionManagerLogging.WriteInfoLogEntry(GetType(), info, nameof(GetHandleLicense));
                        }
                        else
                        {
                            SessionManagerLogging.WriteErrorLogEntry(GetType(), info, nameof(GetHandleLicense));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(GetHandleLicense));
            }

            return handle;
        }

        /// <summary>
        /// Sets the ticket from information fetched elsewhere, without a lookup. The determination
        /// info is cleared to null and both properties are announced.
        /// </summary>
        internal void CollectTicket(JsonGetTicketInformation ticketInformation)
        {
            try
            {
                ticket = new CmTicket(ticketInformation);
                ticketDeterminationInfo = null;
                ticketCollected = true;
                OnPropertyChanged(nameof(Ticket));
                OnPropertyChanged(nameof(TicketDeterminationInfo));
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(CollectTicket));
            }
        }

        /// <summary>
        /// Looks up the ticket for TicketId through JsonCall and returns the call result. State is
        /// reset and marked collected before the call, so a failed lookup leaves Ticket null and
        /// keeps the Ticket getter from retrying, while calling this method again does retry.
        /// Without a TicketId no call is made, and a fresh CallResult is returned.
        /// </summary>
        internal CallResult CollectTicket()
        {
            try
            {
                this.ticket = null;
                this.ticketDeterminationInfo = new CallResult();
                this.ticketCollected = true;

                string tid = TicketId;
                if (!string.IsNullOrEmpty(tid))
                {
                    JsonCall call = new JsonCall();
                    JsonGetTicketInformation ticketInformation;
                    // Only an Ok result builds a ticket. Any other result is logged and returned
                    // to the caller as is.
                    this.ticketDeterminationInfo = call.GetTicketInformation(tid, out ticketInformation);
                    if (this.ticketDeterminationInfo.Type == CallResultType.Ok)
                    {
                        this.ticket = new CmTicket(ticketInformation);
                    }
                    else
                    {
                        SessionManagerLogging.WriteErrorLogEntry(GetType(), "Could not retrieve ticket information for TicketId '" + tid + "'. Ticket property will remain null.", nameof(CollectTicket));
                    }
                }
                else
                {
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), "No TicketId available. Ticket property will remain null.", nameof(CollectTicket));
                }

                OnPropertyChanged(nameof(Ticket));
                OnPropertyChanged(nameof(TicketDeterminationInfo));
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(CollectTicket));
            }

            return this.ticketDeterminationInfo;
        }

        /// <summary>
        /// This method gets a handle for an license and interactive error and info logging is activated.
        /// </summary>
        /// <returns>A handle to the license identified by the parameters. When the call fails, the value is null.</returns>
        internal HCMSysEntry GetHandleLicense(bool avoidErrorLogs = false)
        {
            // Uses the entry's own box entry. When parent data is merged, CollectDynamicData calls
            // the overload with the parent's entry directly.
            return GetHandleLicense(this.wrappedEntry, avoidErrorLogs);
        }

        /// <summary>
        /// Two entries count as equal when both are non-null and share the product item reference;
        /// container, firm code and product code are not compared.
        /// </summary>
        public bool Equals(CmLicenseEntry x, CmLicenseEntry y)
        {
            return x != null
                && y != null
                && x.productItemRef == y.productItemRef;
        }

        /// <summary>
        /// Returns the hash code of the given instance itself.
        /// </summary>
        public int GetHashCode(CmLicenseEntry obj)
        {
            return obj.GetHashCode();
        }
    }
}
