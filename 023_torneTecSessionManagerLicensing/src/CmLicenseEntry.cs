/*
 * Wraps one license entry of a CmContainer so the rest of the session manager can read it in plain
 * .NET types. An entry is built either from a CodeMeter box entry (with an optional PI entry whose
 * times take precedence) or from a JSON Entry. The box path reads protected text, data, user data
 * and component list through a short-lived license handle. Times are stored as local DateTime
 * values, each with a flag saying whether the raw value was set. Transfer options, transfer
 * history, network cluster counts and the ticket are fetched lazily on first read. Notification
 * flags come from LicenseAlerts settings, and user-data and ticket changes raise PropertyChanged.
 */
using torneTec.SessionManager.Licensing.torneTecHardware.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;

namespace torneTec.SessionManager.Licensing
{
    /// <summary>
    /// Most values below come in pairs of a value and a ...Defined flag, because a raw value of
    /// zero in the source data means "not set"; any code that changes one of a pair must keep the
    /// other in step.
    /// </summary>
    internal class CmLicenseEntry : INotifyPropertyChanged
    {
        byte[] protectedData = null;
        bool protectedDataDefined = false;

        string coli = null;
        bool coliDefined = false;

        CmContainer container = null;

        /// <summary>
        /// Keyed by the upper 16 bits of the entry data's Ctrl word; TicketId reads the bytes
        /// stored under key 0.
        /// </summary>
        Dictionary<uint, byte[]> extendedProtectedData = new Dictionary<uint, byte[]>();

        string text = null;
        bool textDefined = false;

        byte[] userData = null;
        bool userDataDefined = false;

        /// <summary>
        /// Exactly one of these two is set, depending on the constructor used; TicketId and the
        /// UserData setter branch on which one is non-null.
        /// </summary>
        CodeMeter.CmBoxEntry2 wrappedEntry = null;
        torneTecHardware.Json.Entry wrappedJsonEntry = null;

        DateTime activationTime;
        bool activationTimeDefined = false;
        bool expirationTimeDefined = false;
        DateTime expirationTime;
        /// <summary>
        /// On the box-entry path this holds all bits set (0xFFFFFFFF) when the feature map option
        /// is not present in SetPios.
        /// </summary>
        uint featureMap = 0u;
        bool featureMapDefined = false;
        uint firmCode = 0u;
        string firmItemText = null;
        bool isBorrowClient = false;
        uint licenseQuantity = 0u;
        TimeSpan lingerTime;
        bool maintenancePeriodDefined = false;
        DateTime maintenancePeriodStart = DateTime.MinValue;
        DateTime maintenancePeriodEnd = DateTime.MinValue;
        uint productCode = 0u;
        uint unitCounter = 0u;
        bool unitCounterDefined = false;
        bool usagePeriodDefined = false;
        TimeSpan usagePeriod;
        bool usagePeriodStartTimeDefined = false;
        ushort productItemRef = 0;
        ushort moduleRef = 0;
        /// <summary>
        /// Only the JSON constructor fills this; CollectDynamicData sets it back to 0 on every run.
        /// </summary>
        int status = 0;
        uint usagePeriodLifeTime = 0;
        DateTime usagePeriodStartTime = DateTime.MinValue;

        /// <summary>
        /// When not null, its expiration, maintenance and usage-period values replace those of the
        /// wrapped box entry in CollectDynamicData.
        /// </summary>
        CodeMeter.CmPiEntryBase piEntry = null;

        /// <summary>
        /// True when the entry carries the CmLicenseCount quantity flag; always true for entries
        /// built from JSON.
        /// </summary>
        readonly bool isLocalLicense = false;

        CmTicket ticket = null;
        CallResult ticketDeterminationInfo = null;
        /// <summary>
        /// Guards the lazy fetch in the Ticket getter; once true, Ticket returns the cached value,
        /// which may be null.
        /// </summary>
        bool ticketCollected = false;

        CodeMeter.CmLtTransferOptions transferOptions = null;
        /// <summary>
        /// Set to true before the first lookup, so a failed lookup is not retried and
        /// TransferOptions stays null.
        /// </summary>
        bool transferOptionsCollected = false;
        CodeMeter.CmLtHistory[] transferHistory = new CodeMeter.CmLtHistory[0];
        /// <summary>
        /// Only becomes true after a successful history read, so non-server entries keep the empty
        /// array and retry on each read.
        /// </summary>
        bool transferHistoryCollected = false;
        CodeMeter.CmNetInfoCluster infoCluster = null;

        /// <summary>
        /// Built once on first read of BorrowTargetContainers and then reused unchanged.
        /// </summary>
        List<string> borrowTargetContainers = null;

        readonly CmLicenseEntry moduleItemParent = null;

        string transferId = null;
        bool borrowExpired = false;
        bool isReturnedBorrowed = false;
        /// <summary>
        /// A non-zero seconds value marks this entry as a borrow client; zero is one of the
        /// conditions for IsBorrowServer.
        /// </summary>
        CodeMeter.CmTime transferBorrowExpirationTime;
        string borrowSourceCmContainer = null;

        /// <summary>
        /// Builds an entry for a plain box entry and fills all values synchronously, so creating it
        /// opens and releases a license handle on the calling thread.
        /// </summary>
        internal CmLicenseEntry(CmContainer container, CodeMeter.CmBoxEntry2 entry, CodeMeter.CmPiEntryBase piEntry)
        {
            this.container = container;
            this.wrappedEntry = entry;
            this.piEntry = piEntry;
            // LicenseQuantityFlags is read directly from the box entry because CollectDynamicData
            // does not set isLocalLicense.
            this.isLocalLicense = entry.LicenseQuantityFlags.HasFlag(CodeMeter.CmBoxEntry2.LQFlags.CmLicenseCount);
            // Set here as well because CollectDynamicData never assigns productCode, so the
            // constructor is its only source on this path.
            this.productCode = this.wrappedEntry.ProductCode;

            CollectDynamicData();
        }
        /// <summary>
        /// Builds an entry for a module item; unlike the first constructor, the dynamic data is
        /// collected on a thread-pool task, so callers must await ChildLicenseInitializationTask
        /// before relying on any value.
        /// </summary>
        internal CmLicenseEntry(CmContainer container, CodeMeter.CmBoxEntry2 entry, CodeMeter.CmPiEntryBase piEntry, CmLicenseEntry moduleItemParent)
        {
            this.moduleItemParent = moduleItemParent;

            this.container = container;
            this.wrappedEntry = entry;
            this.piEntry = piEntry;
            this.isLocalLicense = entry.LicenseQuantityFlags.HasFlag(CodeMeter.CmBoxEntry2.LQFlags.CmLicenseCount);
            this.productCode = this.wrappedEntry.ProductCode;

            // A module item inherits handle accessibility from its parent and is marked as having
            // no transfer options, so the TransferOptions getter never opens a handle for it.
            if (moduleItemParent != null)
            {
                IsLicenseHandleAccessible = moduleItemParent.IsLicenseHandleAccessible;
                this.transferOptions = null;
                this.transferOptionsCollected = true;
                // The refs are copied before the task starts so that IsModuleItem already gives
                // the right answer while CollectDynamicData is still running.
                this.productItemRef = this.wrappedEntry.ProductItemRef;
                this.moduleRef = this.wrappedEntry.ModuleRef;
            }

            // collectDataFromModuleItemParent is false here, so the parent's entry data is not
            // merged into this entry; exceptions inside are logged by CollectDynamicData and never
            // fault the task.
            ChildLicenseInitializationTask = Task.Run(() => 
            {
                CollectDynamicData(collectDataFromModuleItemParent: false); 
            });
        }

        /// <summary>
        /// Builds an entry from JSON data without calling the CodeMeter API, so no handle is
        /// opened, IsLicenseHandleAccessible stays false and transfer options and history are
        /// treated as already collected and empty.
        /// </summary>
        public CmLicenseEntry(CmContainer container, Entry license, CmLicenseEntry moduleItemParent = null)
        {
            this.moduleItemParent = moduleItemParent;
            this.wrappedJsonEntry = license;

            this.container = container;
            this.productCode = (uint)this.wrappedJsonEntry.productcode;
            this.isLocalLicense = true;
            this.text = this.wrappedJsonEntry.product_text;
            this.textDefined = true;
            this.protectedData = null;
            this.protectedDataDefined = false;
            this.coli = this.wrappedJsonEntry.coli;
            // An empty or null coli string counts as no component list, so ComponentIdentifier
            // returns an empty string.
            this.coliDefined = !string.IsNullOrEmpty(this.coli);
            this.extendedProtectedData = new Dictionary<uint, byte[]>();
            this.userData = null;
            this.userDataDefined = false;

            // CmTime counts seconds from its epoch; for example a value of 86400 gives a point one
            // day after it, converted to local time, while 0 leaves ActivationTimeDefined false.
            CodeMeter.CmTime cmTime = new CodeMeter.CmTime((uint)wrappedJsonEntry.activation_time_seconds_since_2000);
            this.activationTime = cmTime.GetDateTime().ToLocalTime();
            this.activationTimeDefined = cmTime.SecondsSince01_01_2000 != 0;
            cmTime = new CodeMeter.CmTime((uint)wrappedJsonEntry.expire_seconds_since_2000);
            this.expirationTimeDefined = cmTime.SecondsSince01_01_2000 != 0;
            this.expirationTime = cmTime.GetDateTime().ToLocalTime();
            this.featureMap = (uint)this.wrappedJsonEntry.feature_map;
            // The feature map only counts as defined when the PIO_FEATUREMAP bit is set in
            // setpios; unlike the box path, the raw feature_map value is kept even when the bit is
            // missing.
            this.featureMapDefined = (this.wrappedJsonEntry.setpios & Convert.ToUInt32(CodeMeter.GlobalEntryOption.PIO_FEATUREMAP)) == Convert.ToUInt32(CodeMeter.GlobalEntryOption.PIO_FEATUREMAP);
            this.firmCode = (uint)this.wrappedJsonEntry.firmcode;
            this.firmItemText = this.wrappedJsonEntry.firm_text;
            this.licenseQuantity = (uint)this.wrappedJsonEntry.quantity;
            // linger_time is taken as seconds, so a value of 90 gives a TimeSpan of 1 minute 30
            // seconds.
            this.lingerTime = new TimeSpan(0, 0, 0, this.wrappedJsonEntry.linger_time);
            // Only the end time decides whether a maintenance period exists; a start without an
            // end is ignored by MaintenancePeriodExpired and the notification checks.
            this.maintenancePeriodDefined = wrappedJsonEntry.maintain_end_seconds_since_2000 > 0;
            this.maintenancePeriodStart = (new CodeMeter.CmTime((uint)this.wrappedJsonEntry.maintain_start_seconds_since_2000)).GetDateTime().ToLocalTime();
            this.maintenancePeriodEnd = (new CodeMeter.CmTime((uint)this.wrappedJsonEntry.maintain_end_seconds_since_2000)).GetDateTime().ToLocalTime();
            this.unitCounter = (uint)this.wrappedJsonEntry.unit_counter;
            this.unitCounterDefined = (this.wrappedJsonEntry.setpios & Convert.ToUInt32(CodeMeter.GlobalEntryOption.PIO_UNITCOUNTER)) == Convert.ToUInt32(CodeMeter.GlobalEntryOption.PIO_UNITCOUNTER);
            // A lifetime of 0 means no usage period; 3600 means an end one hour after the usage
            // period start.
            this.usagePeriodDefined = (this.wrappedJsonEntry.usage_period_life_time) > 0;
            this.usagePeriod = new TimeSpan(0, 0, 0, this.wrappedJsonEntry.usage_period_life_time);
            this.usagePeriodLifeTime = (uint)this.wrappedJsonEntry.usage_period_life_time;
            cmTime = new CodeMeter.CmTime((uint)this.wrappedJsonEntry.usage_period_start_seconds_since_2000);
            this.usagePeriodStartTime = cmTime.GetDateTime().ToLocalTime();
            this.usagePeriodStartTimeDefined = (this.wrappedJsonEntry.usage_period_start_seconds_since_2000) > 0;
            // productItemRef and moduleRef must be set before isBorrowClient below, because
            // IsModuleItem compares these two fields.
            this.productItemRef = (ushort)this.wrappedJsonEntry.productref;
            this.moduleRef = (ushort)this.wrappedJsonEntry.moduleref;
            this.moduleItemParent = null;
            this.status = this.wrappedJsonEntry.status;
            this.transferOptionsCollected = true;
            this.transferHistoryCollected = true;
            this.transferBorrowExpirationTime = new CodeMeter.CmTime((uint)this.wrappedJsonEntry.transfer_expiration_time_seconds_since_2000);
            // A module item never counts as a borrow client, even when a transfer expiration time
            // is present.
            this.isBorrowClient = this.transferBorrowExpirationTime.SecondsSince01_01_2000 != 0 && !IsModuleItem;
            this.transferId = this.isBorrowClient ? license.GetTransferId().ToHexString() : string.Empty;
            // On this path expiry is decided by comparing with the current time, whereas the box
            // path reads the transfer status reported by CodeMeter.
            this.borrowExpired = this.isBorrowClient && this.transferBorrowExpirationTime.GetDateTime().ToLocalTime() < DateTime.Now;
            // Only a transfer_status of 3 marks the entry as returned; any other value leaves
            // isReturnedBorrowed false.
            this.isReturnedBorrowed = this.isBorrowClient && license.transfer_status == 3;
            // Builds the source container name as mask, hyphen and serial; non-borrowed entries
            // get an empty string.
            this.borrowSourceCmContainer = this.isBorrowClient ? this.wrappedJsonEntry.transfer_box_mask + "-" + this.wrappedJsonEntry.transfer_serial : string.Empty;

            //Module items never result in a ticket.
            if(IsModuleItem && !string.IsNullOrEmpty(wrappedJsonEntry.ticket_id))
            {
                // Clearing the id makes TicketId return an empty string, so CollectTicket makes no
                // gateway call for module items.
                wrappedJsonEntry.ticket_id = string.Empty;
            }
            
            // Unlike CollectDynamicData, this path sets the notification flags regardless of the
            // runtime the assembly runs on.
            DetermineUserNotificationInfos();
        }

        //collectDataFromModuleItemParent additionally reads the entry data of the module item parent.
        void CollectDynamicData(bool collectDataFromModuleItemParent = false)
        {
            // Entry-data values are reset first so that nothing from an earlier run survives when
            // the handle cannot be opened or the entry no longer carries that data;
            // ExtractEntryData fills them again.
            try
            {
                text = null;
                textDefined = false;
                protectedData = null;
                protectedDataDefined = false;
                coli = string.Empty;
                coliDefined = false;
                extendedProtectedData = new Dictionary<uint, byte[]>();
                userData = null;
                userDataDefined = false;

                // The activation time always comes from the box entry, even when a PI entry is
                // present.
                activationTime = wrappedEntry.ActivationTime.GetDateTime().ToLocalTime();
                activationTimeDefined = wrappedEntry.ActivationTime.SecondsSince01_01_2000 != 0;
                // With a PI entry, its expiration seconds replace the box entry's; both flag and
                // value use the same source so they cannot disagree.
                expirationTimeDefined = (piEntry == null) ? wrappedEntry.ExpirationTime.SecondsSince01_01_2000 != 0 : piEntry.ExpirationTimeSecondsSince01_01_2000 != 0;
                expirationTime = (piEntry == null) ? wrappedEntry.ExpirationTime.GetDateTime().ToLocalTime() : new CodeMeter.CmTime(piEntry.ExpirationTimeSecondsSince01_01_2000).GetDateTime().ToLocalTime();
                featureMapDefined = (wrappedEntry.SetPios & Convert.ToUInt32(CodeMeter.GlobalEntryOption.PIO_FEATUREMAP)) == Convert.ToUInt32(CodeMeter.GlobalEntryOption.PIO_FEATUREMAP);
                // Without the feature map option, all bits are set (unchecked cast of -1 gives
                // 0xFFFFFFFF), but FeatureMapDefined stays false, so Type still returns Unknown.
                featureMap = featureMapDefined ? wrappedEntry.FeatureMap : unchecked((uint)-1);
                firmCode = wrappedEntry.FirmCode;
                firmItemText = wrappedEntry.FirmItemText;
                transferBorrowExpirationTime = wrappedEntry.TransferBorrowExpirationTime;
                // IsModuleItem reads productItemRef and moduleRef, which this method only
                // refreshes further down, so it sees the values from the constructor or from the
                // previous run.
                isBorrowClient = transferBorrowExpirationTime.SecondsSince01_01_2000 != 0 && !IsModuleItem;
                transferId = isBorrowClient ? wrappedEntry.TransferId.ToHexString() : String.Empty;
                // Here expiry and return come from CodeMeter's transfer status rather than from
                // comparing times.
                borrowExpired = isBorrowClient && wrappedEntry.TransferStatus == CodeMeter.CmBoxEntry2.Status.TRANSFER_STATUS_EXPIRED;
                isReturnedBorrowed = isBorrowClient && wrappedEntry.TransferStatus == CodeMeter.CmBoxEntry2.Status.TRANSFER_STATUS_RETURNED;
                // The container name of the lender is formatted from the transfer box mask and
                // serial number of the box entry.
                borrowSourceCmContainer = isBorrowClient ? wrappedEntry.TransferBoxMask.ToSerialNumber(wrappedEntry.TransferSerialNumber) : string.Empty;
                licenseQuantity = wrappedEntry.LicenseQuantity;
                // LingerTime is in seconds; the cast to int keeps values up to int.MaxValue.
                lingerTime = new TimeSpan(0,0,0,(int)wrappedEntry.LingerTime);
                maintenancePeriodDefined = (piEntry == null) ? wrappedEntry.MaintenancePeriodEnd.SecondsSince01_01_2000 != 0 : piEntry.MaintenancePeriodEndSecondsSince01_01_2000 != 0;
                maintenancePeriodStart = (piEntry == null) ? wrappedEntry.MaintenancePeriodStart.GetDateTime().ToLocalTime() : new CodeMeter.CmTime(piEntry.MaintenancePeriodStartSecondsSince01_01_2000).GetDateTime().ToLocalTime();
                maintenancePeriodEnd = (piEntry == null) ? wrappedEntry.MaintenancePeriodEnd.GetDateTime().ToLocalTime() : new CodeMeter.CmTime(piEntry.MaintenancePeriodEndSecondsSince01_01_2000).GetDateTime().ToLocalTime();
                unitCounter = wrappedEntry.UnitCounter;
                unitCounterDefined = (wrappedEntry.SetPios & Convert.ToUInt32(CodeMeter.GlobalEntryOption.PIO_UNITCOUNTER)) == Convert.ToUInt32(CodeMeter.GlobalEntryOption.PIO_UNITCOUNTER);
                // A zero lifetime means no usage period; the same source (PI entry or box entry)
                // is used for the flag, the TimeSpan and the raw seconds.
                usagePeriodDefined = (piEntry == null) ? wrappedEntry.UsagePeriodLifeTime != 0 : piEntry.UsagePeriodLifeTime != 0;
                usagePeriod = new TimeSpan(0, 0, 0, (int)((piEntry == null) ? wrappedEntry.UsagePeriodLifeTime : piEntry.UsagePeriodLifeTime));
                usagePeriodLifeTime = (piEntry == null) ? wrappedEntry.UsagePeriodLifeTime : piEntry.UsagePeriodLifeTime;
                usagePeriodStartTime = wrappedEntry.UsagePeriodStartTime.GetDateTime().ToLocalTime();
                usagePeriodStartTimeDefined = (piEntry == null) ? wrappedEntry.UsagePeriodStartTime.SecondsSince01_01_2000 != 0 : piEntry.UsagePeriodStartTimeSecondsSince01_01_2000 != 0;
                productItemRef = wrappedEntry.ProductItemRef;
                moduleRef = wrappedEntry.ModuleRef;
                // The status value only exists in JSON data, so box entries always report 0.
                status = 0;

                // The handle may be null, for example for local licenses on LAN containers or
                // foreign firm codes; then only the box-entry values above are available.
                CodeMeter.HCMSysEntry licenseHandle = GetHandleLicense();
                // Recorded on each run so callers can tell whether entry data and transfer options
                // could be read.
                IsLicenseHandleAccessible = licenseHandle != null;
                if (licenseHandle != null)
                {
                    transferOptions = CodeMeterApi.CmGetInfo(licenseHandle, CodeMeter.CmGetInfoOption.eCMGI_Transfer_Options) as CodeMeter.CmLtTransferOptions;
                    transferOptionsCollected = true;

                    IEnumerable<CodeMeter.CmEntryData> dataEntries;
                    // The parent's entry data is extracted first and this entry's own data second,
                    // so for the same kind of data the child's values overwrite the parent's.
                    if(ModuleItemParent != null && collectDataFromModuleItemParent)
                    {
                        // avoidErrorLogs is false, so a failed parent access is written as an
                        // error.
                        CodeMeter.HCMSysEntry parentHandle = GetHandleLicense(ModuleItemParent.wrappedEntry, false);

                        if(parentHandle != null)
                        {
                            if (CodeMeterApi.CmGetInfo(parentHandle, CodeMeter.CmGetInfoOption.eCMGI_EntryData) is IEnumerable<CodeMeter.CmEntryData> parentEntries)
                            {
                                ExtractEntryData(parentEntries);
                            }

                            // Each handle from GetHandleLicense must be released with CmRelease
                            // after use.
                            CodeMeterApi.CmRelease(parentHandle);
                        }                        
                    }

                    dataEntries = CodeMeterApi.CmGetInfo(licenseHandle, CodeMeter.CmGetInfoOption.eCMGI_EntryData) as IEnumerable<CodeMeter.CmEntryData>;
                    if (dataEntries != null)
                    {
                        ExtractEntryData(dataEntries);
                    }

                    // The handle is released before the notification step, which does not need it.
                    CodeMeterApi.CmRelease(licenseHandle);
                }

                //.NET Framework applications load no user settings for user notifications.
                if (RuntimeInformation.FrameworkDescription.StartsWith(".NET Framework"))
                {
                    // The notification properties are left as they were; on a new entry they stay
                    // false.
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), "Assembly is running in a .NET Framework application. No user settings will be loaded for user notifications. Default settings will be used.");
                    // Returning here skips DetermineUserNotificationInfos for this runtime only.
                    return;
                }

                // Runs last because the checks read the expiration, maintenance, usage and borrow
                // values set above.
                DetermineUserNotificationInfos();
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so a failure can leave values partly reset
                // and partly refreshed.
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }
        }

        /// <summary>
        /// Maps each CmEntryData item to a field by its Ctrl option; later items of the same kind
        /// overwrite earlier ones, which is how a child's data wins over its parent's.
        /// </summary>
        void ExtractEntryData(IEnumerable<CodeMeter.CmEntryData> entryDatas)
        {
            try
            {                
                foreach (var entryData in entryDatas)
                {
                    // Protected text is stored as UTF-16 with DataLen counting characters, so the
                    // byte count read is DataLen times two; for example DataLen 5 reads 10 bytes.
                    if (CodeMeter.CmConvert.ToGlobalEntryOption(entryData.Ctrl) == CodeMeter.GlobalEntryOption.PROTECTEDTEXT)
                    {
                        System.Text.UnicodeEncoding encoding = new System.Text.UnicodeEncoding();
                        text = encoding.GetString(entryData.Data, 0, (int)entryData.DataLen * 2);
                        textDefined = true;
                    }
                    else if (CodeMeter.CmConvert.ToGlobalEntryOption(entryData.Ctrl) == CodeMeter.GlobalEntryOption.PROTECTEDDATA)
                    {
                        // The bytes are copied in reverse order; for example data 01 02 03 with
                        // DataLen 3 becomes 03 02 01.
                        uint length = entryData.DataLen;
                        protectedData = new byte[length];
                        for (uint i = 0; i < length; i++)
                        {
                            protectedData[i] = entryData.Data[length - 1 - i];
                        }
                        protectedDataDefined = true;
                    }
                    else if ((entryData.Ctrl >> 16) == 250)
                    {
                        // Component list
                        byte[] res = new byte[entryData.DataLen];
                        // Only the first DataLen bytes are used, because the Data buffer may be
                        // longer than the valid content.
                        Array.Copy(entryData.Data, res, entryData.DataLen);
                        // This check on the upper 16 bits runs before the extended protected data
                        // check, so an item whose upper value is 250 is read as a component list,
                        // never stored in extendedProtectedData.
                        coli = Encoding.ASCII.GetString(res).Substring(0, res.Length);
                        coliDefined = true;
                    }
                    else if (CodeMeter.CmConvert.ToGlobalEntryOption(entryData.Ctrl) == CodeMeter.GlobalEntryOption.EXTENDEDPROTECTEDDATA)
                    {
                        // The upper 16 bits of Ctrl act as the key of the extended protected data
                        // item.
                        uint id = entryData.Ctrl >> 16;
                        byte[] data = new byte[entryData.DataLen];
                        Array.Copy(entryData.Data, data, entryData.DataLen);
                        // A key seen again replaces the stored bytes instead of making Add throw
                        // on a duplicate.
                        if (extendedProtectedData.ContainsKey(id))
                        {
                            extendedProtectedData.Remove(id);
                        }
                        extendedProtectedData.Add(id, data);
                    }
                    else if (CodeMeter.CmConvert.ToGlobalEntryOption(entryData.Ctrl) == CodeMeter.GlobalEntryOption.USERDATA)
                    {
                        // The copy has length DataLen, so bytes past the valid length in Data are
                        // dropped.
                        userData = new byte[entryData.DataLen];
                        Array.Copy(entryData.Data, userData, entryData.DataLen);
                        userDataDefined = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the loop; items already processed keep their new values.
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }
        }

        /// <summary>
        /// Sets the eight notification flags from the current dates and the LicenseAlerts settings;
        /// the "non expired" flags cover dates that are still ahead but fall within the configured
        /// number of days of the compare time.
        /// </summary>
        void DetermineUserNotificationInfos()
        {
            // The window is measured from LicenseAlerts.CompareTime, while "reached" and "expired"
            // are judged against DateTime.Now.
            DateTime compareTime = LicenseAlerts.CompareTime;

            //Notification checks for non expired licenses (timespan smaller than given days)
            ExpirationTimeNonExpiredUserNotification = ExpirationTimeDefined && LicenseAlerts.Instance.NotifyExpirationDate
                && !ExpirationTimeReached && ExpirationTime < compareTime.AddDays(LicenseAlerts.Instance.NotifyExpirationDateDays);
            // For example with NotifyMaintenanceEndDays 30, an end 10 days after the compare time
            // sets the flag and one 40 days after does not.
            MaintenancePeriodEndNonExpiredUserNotification = MaintenancePeriodDefined && LicenseAlerts.Instance.NotifyMaintenanceEnd
                    && !MaintenancePeriodExpired && MaintenancePeriodEnd < compareTime.AddDays(LicenseAlerts.Instance.NotifyMaintenanceEndDays);
            UsagePeriodEndNonExpiredUserNotification = UsagePeriodEndTimeDefined && LicenseAlerts.Instance.NotifyUsagePeriodEnd
                    && !UsagePeriodExpired && UsagePeriodEndTime < compareTime.AddDays(LicenseAlerts.Instance.NotifyUsagePeriodEndDays);
            // A borrow counts only while it is still returnable, that is neither expired nor
            // returned; no separate time-reached test is made here.
            BorrowExpirationTimeNonExpiredUserNotification = IsReturnableBorrowed && LicenseAlerts.Instance.NotifyBorrowExpiration && BorrowExpirationTime < compareTime.AddDays(LicenseAlerts.Instance.NotifyBorrowExpirationDays);

            //Notification checks for expired licenses
            ExpirationTimeExpiredUserNotification = LicenseAlerts.Instance.NotifyExpirationDate && ExpirationTimeReached;
            // The expired flags need only the notify setting and the reached state; the Reached
            // and Expired properties already require the date to be defined.
            MaintenancePeriodEndExpiredUserNotification = LicenseAlerts.Instance.NotifyMaintenanceEnd && MaintenancePeriodExpired;
            UsagePeriodEndExpiredUserNotification = LicenseAlerts.Instance.NotifyUsagePeriodEnd && UsagePeriodExpired;
            BorrowExpirationTimeExpiredUserNotification = LicenseAlerts.Instance.NotifyBorrowExpiration && BorrowExpired;
        }


        #region Public methods

        /// <summary>
        /// Forces a fresh read of the transfer history, unlike the TransferHistory getter which
        /// reads only once.
        /// </summary>
        internal void CollectInfoForBorrowedItems()
        {
            UpdateTransferHistory();
        }

        /// <summary>
        /// Stores the cluster passed in; when it is null and this entry lends licenses, the
        /// matching cluster is looked up directly so the borrow counts are not left at 0.
        /// </summary>
        internal void SetCurrentUsageInformation(CodeMeter.CmNetInfoCluster netInfoCluster, CodeMeter.CmNetInfoUserExt netInfoUserExt)
        {
            this.infoCluster = netInfoCluster;
            if (netInfoCluster == null && IsBorrowServer)
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "The CmNetInfoCluster will now be determined for this borrowable license (Name: '" + this.Text + "', ID: " + this.LicenseIdentifier + ").");
                ExtractInfoCluster();
            }
        }

        /// <summary>
        /// Reads all network clusters through this entry's handle and keeps the one matching
        /// product item ref, container serial number and firm code; if several match the last one
        /// wins, and if none match infoCluster keeps its earlier value.
        /// </summary>
        void ExtractInfoCluster()
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

            try
            {
                CodeMeter.HCMSysEntry licenseHandle = this.GetHandleLicense();
                // A null result makes the foreach throw; the exception is logged and infoCluster
                // stays unchanged.
                var netInfoClusters = CodeMeterApi.CmGetInfo(licenseHandle, CodeMeter.CmGetInfoOption.eCMGI_NetuseClusterpwd) as CodeMeter.CmNetInfoCluster[];

                foreach(var netInfoCluster in netInfoClusters)
                {
                    if(this.productItemRef == netInfoCluster.ProductItemRef && 
                        this.Container.SerialNumber == netInfoCluster.SerialNumber() &&
                        this.firmCode == netInfoCluster.FirmCode)
                    {
                        this.infoCluster = netInfoCluster;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
        }

        #endregion
        #region Public properties

        /// <summary>
        /// Only set by the module-item constructor; entries from the other constructors return null
        /// here.
        /// </summary>
        internal System.Threading.Tasks.Task ChildLicenseInitializationTask { get; private set; }

        /// <summary>
        /// Non-zero only for entries built from JSON data.
        /// </summary>
        internal int Status { get { return status; } }

        internal DateTime ActivationTime
        {
            get { return activationTime; }
        }
        internal bool ActivationTimeDefined
        {
            get { return activationTimeDefined; }
        }

        /// <summary>
        /// One Api instance is shared by every entry and created on first use of CodeMeterApi.
        /// </summary>
        static CodeMeter.Api codeMeterApi = null;
        static CodeMeter.Api CodeMeterApi
        {
            get
            {
                if (codeMeterApi == null)
                {
                    codeMeterApi = new CodeMeter.Api();
                    SessionManagerLogging.WriteInfoLogEntry("Property tornetec.SessionManager.Licensing.CmLicenseEntry.CodeMeterApi: Created CodeMeter.Api instance.");
                }

                return codeMeterApi;
            }
        }

        internal string Coli
        {
            get { return coli; }
        }
        internal bool ColiDefined
        {
            get { return coliDefined; }
        }

        /// <summary>
        /// Returns the part before the single '|' of the component list; for example "abc|def"
        /// gives "abc", while "abc" or "a|b|c" give an empty string.
        /// </summary>
        internal string ComponentIdentifier
        {
            get
            {
                if (ColiDefined)
                {
                    string[] parts = Coli.Split(new char[] { '|' });
                    if (parts.Length == 2)
                    {
                        return parts[0];
                    }
                }
                return string.Empty;
            }
        }

        internal CmContainer Container
        {
            get { return container; }
        }

        internal bool ExpirationTimeDefined
        {
            get { return expirationTimeDefined; }
        }
        internal DateTime ExpirationTime
        {
            get { return expirationTime; }
        }
        /// <summary>
        /// Compared with the current time on each read, so the result can change without reloading
        /// the entry.
        /// </summary>
        internal bool ExpirationTimeReached
        {
            get { return ExpirationTimeDefined && ExpirationTime < DateTime.Now; }
        }

        internal bool BorrowExpired
        {
            get { return borrowExpired; }
        }

        internal bool IsReturnedBorrowed
        {
            get { return isReturnedBorrowed; }
        }

        /// <summary>
        /// Only an active borrow can be returned: a borrow client that has neither expired nor
        /// already been returned.
        /// </summary>
        internal bool IsReturnableBorrowed
        {
            get { return IsBorrowClient && !BorrowExpired && !IsReturnedBorrowed; }
        }

        internal uint FeatureMap
        {
            get { return featureMap; }
        }
        internal bool FeatureMapDefined
        {
            get { return featureMapDefined; }
        }

        internal uint FirmCode
        {
            get { return firmCode; }
        }
        internal string FirmItemText
        {
            get { return firmItemText; }
        }

        internal bool IsLocalLicense
        {
            get { return isLocalLicense; }
        }
        /// <summary>
        /// Set by CollectDynamicData or copied from the module item parent; stays false for entries
        /// built from JSON.
        /// </summary>
        internal bool IsLicenseHandleAccessible { get; private set; }

        /// <summary>
        /// A borrow client is represented by a temporarily locked read-only license entry.
        /// </summary>
        internal bool IsBorrowClient
        {
            get { return isBorrowClient; }
        }

        /// <summary>
        /// A borrow server is represented by a transfer license entry or the transfer-based part of another license entry.
        /// </summary>
        internal bool IsBorrowServer
        {
            get
            {
                // Reading TransferOptions may open a license handle the first time; the zero
                // expiration time excludes borrowed copies, so an entry is never both borrow
                // server and borrow client.
                return !IsModuleItem && TransferOptions != null && TransferOptions.TransferType == CodeMeter.CmLtTransferOptions.eTransferType.CLA_LT_TRANSFER_TYPE_BORROWING && TransferOptions.TransferDepth > 0 && transferBorrowExpirationTime.SecondsSince01_01_2000 == 0;
            }
        }

        /// <summary>
        /// Inner borrow state which is determined with the information of the transfer options.
        /// </summary>
        internal bool CanBeBorrowed
        {
            // A lending entry whose own licence has expired in any way cannot be borrowed from.
            get { return BorrowType == BorrowType.Borrowable && !IsUseLess; }
        }

        internal bool CanCurrentlyBeBorrowed
        {
            // BorrowableItemsCount may query the network cluster on first use, so this getter can
            // make a CodeMeter call.
            get { return CanBeBorrowed && BorrowableItemsCount != 0; }
        }

        /// <summary>
        /// For entries that are not borrow clients the stored seconds are zero, so this returns the
        /// CmTime epoch in local time.
        /// </summary>
        internal DateTime BorrowExpirationTime
        {
            get { return transferBorrowExpirationTime.GetDateTime().ToLocalTime(); }
        }

        internal string BorrowSourceCmContainer
        {
            get { return borrowSourceCmContainer; }
        }

        /// <summary>
        /// The client check comes first; since IsBorrowServer requires a zero transfer expiration
        /// time, the two cases never overlap.
        /// </summary>
        internal BorrowType BorrowType
        {
            get
            {
                if (IsBorrowClient)
                {
                    return BorrowType.Borrowed;
                }

                if (IsBorrowServer)
                {
                    return BorrowType.Borrowable;
                }

                return BorrowType.None;
            }
        }

        /// <summary>
        /// Returns 0 when no transfer options could be read, for example for module items or JSON
        /// entries.
        /// </summary>
        internal uint MaxBorrowPeriod
        {
            get
            {
                if (TransferOptions != null)
                {
                    return TransferOptions.MaxBorrowPeriod;
                }

                return 0;
            }
        }

        /// <summary>
        /// The license identifier is the component identifier taken from the component list.
        /// </summary>
        internal string LicenseIdentifier
        {
            get { return ComponentIdentifier; }
        }

        internal uint LicenseQuantity
        {
            get { return licenseQuantity; }
        }

        internal TimeSpan LingerTime
        {
            get { return lingerTime; }
        }

        internal bool MaintenancePeriodDefined
        {
            get { return maintenancePeriodDefined; }
        }
        internal DateTime MaintenancePeriodStart
        {
            get { return maintenancePeriodStart; }
        }
        internal DateTime MaintenancePeriodEnd
        {
            get { return maintenancePeriodEnd; }
        }
        /// <summary>
        /// Like ExpirationTimeReached, this is judged against the current time on every read.
        /// </summary>
        internal bool MaintenancePeriodExpired
        {
            get { return MaintenancePeriodDefined && MaintenancePeriodEnd < DateTime.Now; ; }
        }

        internal uint ProductCode
        {
            get { return productCode; }
        }

        internal byte[] ProtectedData
        {
            get { return protectedData; }
        }
        internal bool ProtectedDataDefined
        {
            get { return protectedDataDefined; }
        }

        /// <summary>
        /// Reading Ticket here can start the lazy gateway lookup on first use.
        /// </summary>
        internal bool ReturnAllowed
        {
            get { return Ticket != null && Ticket.ReturnAllowed(); }
        }

        internal string Text
        {
            get { return text; }
        }
        internal bool TextDefined
        {
            get { return textDefined; }
        }

        /// <summary>
        /// The first read fetches the ticket through CollectTicket, which may call the gateway;
        /// later reads return the cached value, and any exception is logged with the current value
        /// returned.
        /// </summary>
        internal CmTicket Ticket
        {
            get
            {
                try
                {
                    if (!ticketCollected)
                    {
                        CollectTicket();
                    }
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
                }

                return ticket;
            }
        }

        internal CallResult TicketDeterminationInfo
        {
            get { return ticketDeterminationInfo;}
        }

        /// <summary>
        /// For box entries the ticket id is the UTF-8 text stored in extended protected data under
        /// key 0, skipped for module items and borrow clients; JSON entries use ticket_id, which
        /// the constructor blanks for module items.
        /// </summary>
        internal string TicketId
        {
            get
            {
                string ticketId = string.Empty;
                try
                {
                    if (wrappedEntry != null)
                    {
                        byte[] containerSerialNoBytes;
                        // TryGetValue leaves the result empty when no key 0 exists.
                        if (!IsModuleItem && !IsBorrowClient && extendedProtectedData.TryGetValue(0, out containerSerialNoBytes))
                        {
                            ticketId = System.Text.Encoding.UTF8.GetString(containerSerialNoBytes, 0, containerSerialNoBytes.Length);
                        }
                    }
                    else if (wrappedJsonEntry != null)
                    {
                        ticketId = wrappedJsonEntry.ticket_id;
                    }
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
                }

                return ticketId;
            }
        }

        /// <summary>
        /// Checks run in order and the first match wins; for example a feature map of 6 (bits 2 and
        /// 4) yields PlatformBound because bit 2 is tested before bit 4.
        /// </summary>
        internal LicenseType Type
        {
            get
            {
                if (FeatureMapDefined)
                {
                    // FeatureMap & 0u is zero, so the product-code switch runs whenever the
                    // feature map is defined and product codes 1, 2 and 3 decide the type before
                    // any feature bit is tested.
                    uint featureMask = FeatureMap & 0u;

                    if (featureMask == 0)
                    {
                        switch (ProductCode)
                        {
                            case 3:
                                return LicenseType.TornetecId;
                            case 1:
                                return LicenseType.TeldevelKeyId;
                            case 2:
                                return LicenseType.ProtectionOnly;
                        }
                    }

                    // Bit 1 is the first bit tested, so it wins over every higher bit.
                    if ((FeatureMap & 1u) == 1u)
                    {
                        return LicenseType.Standard;
                    }

                    if ((FeatureMap & 2u) == 2u)
                    {
                        return LicenseType.PlatformBound;
                    }

                    if ((FeatureMap & 4u) == 4u)
                    {
                        return LicenseType.Named;
                    }

                    if ((FeatureMap & 8u) == 8u)
                    {
                        return LicenseType.PayPerUse;
                    }

                    if ((FeatureMap & 16u) == 16u)
                    {
                        return LicenseType.Cloud;
                    }

                    if ((FeatureMap & 32u) == 32u)
                    {
                        return LicenseType.Hardware;
                    }
                }

                // Also returned when the feature map is not defined, whatever ProductCode holds.
                return LicenseType.Unknown;
            }
        }

        internal uint UnitCounter
        {
            get { return unitCounter; }
        }
        internal bool UnitCounterDefined
        {
            get { return unitCounterDefined; }
        }

        internal bool UsagePeriodDefined
        {
            get { return usagePeriodDefined; }
        }
        internal TimeSpan UsagePeriod
        {
            get { return usagePeriod; }
        }
        /// <summary>
        /// False when either the lifetime or the start time is missing, because
        /// UsagePeriodEndTimeDefined then fails.
        /// </summary>
        internal bool UsagePeriodExpired 
        {
            get { return UsagePeriodEndTimeDefined && UsagePeriodEndTime < DateTime.Now; }
        }
        /// <summary>
        /// Adds the lifetime seconds to the start time; for example a lifetime of 86400 gives an
        /// end one day after the start. When the end is not defined, the start time is returned
        /// unchanged.
        /// </summary>
        internal DateTime UsagePeriodEndTime 
        {
            get
            {
                DateTime endTime = UsagePeriodStartTime;

                if (UsagePeriodEndTimeDefined)
                {
                    // The raw lifetime is used instead of usagePeriod, though both come from the
                    // same source seconds.
                    int seconds = (int)usagePeriodLifeTime;
                    TimeSpan seconds2 = new TimeSpan(0,0,0, seconds);
                    endTime = endTime.Add(seconds2);
                }

                return endTime;
            }
        }

        /// <summary>
        /// Both the lifetime and the start time must be present to get an end time.
        /// </summary>
        internal bool UsagePeriodEndTimeDefined
        {
            get { return UsagePeriodDefined && UsagePeriodStartTimeDefined; }
        }

        internal DateTime UsagePeriodStartTime
        {
            get { return usagePeriodStartTime; }
        }
        internal bool UsagePeriodStartTimeDefined
        {
            get { return usagePeriodStartTimeDefined; }
        }


        /// <summary>
        /// Setting a non-null value on a box entry writes it into the license through a CodeMeter
        /// programming sequence; null values and JSON entries are ignored, and failures are logged
        /// instead of thrown.
        /// </summary>
        internal byte[] UserData
        {
            get { return userData; }
            set
            {
                SessionManagerLogging.WriteInfoLogEntry("Setting property torneTec.SessionManager.Licensing.CmLicenseEntry.UserData: Start");

                try
                {
                    // JSON entries have no wrappedEntry, so they cannot be programmed and the
                    // value is dropped.
                    if (value != null && wrappedEntry != null)
                    {
                        CodeMeter.HCMSysEntry licenseHandle = GetHandleLicense();
                        if (licenseHandle != null)
                        {
                            // Only the first item info is used for the firm item type, update
                            // counter and references below.
                            CodeMeter.CmInternalEntryInfo[] internalEntryInfos = CodeMeterApi.CmGetInfo(licenseHandle, CodeMeter.CmGetInfoOption.eCMGI_Iteminfo) as CodeMeter.CmInternalEntryInfo[];
                            if (internalEntryInfos == null)
                            {
                                SessionManagerLogging.WriteErrorLogEntry("An error occurred while setting property torneTec.SessionManager.Licensing.CmLicenseEntry.UserData: Could not get any InternalEntryInfo. The last error of the CodeMeter API: '" + CodeMeterApi.CmGetLastErrorCode2().ToString() + "'.");
                            }
                            else
                            {
                                CodeMeter.CmProgramUpdateProductItem programUpdateProductItem = new CodeMeter.CmProgramUpdateProductItem();
                                programUpdateProductItem.FirmItemReference = internalEntryInfos[0].FirmItemReference;
                                programUpdateProductItem.ProductItemReference = internalEntryInfos[0].ProductItemReference;
                                CodeMeter.CmCreateItem createItem = new CodeMeter.CmCreateItem();
                                createItem.FirmCode = FirmCode;
                                createItem.FirmItemType = internalEntryInfos[0].FirmItemType;
                                createItem.FirmUpdateCounter = internalEntryInfos[0].FirmUpdateCounter;
                                createItem.BoxInfoUser = container.WrappedBoxInfo;
                                createItem.ProductCode = ProductCode;

                                //Have to set the product code an option in order to save the productcode with the new entry.
                                CodeMeter.CmCreatePioProductCode productCodeOption = new CodeMeter.CmCreatePioProductCode();
                                // The product code option must be written before the user data
                                // option, because each step only runs when the one before
                                // succeeded.
                                productCodeOption.TvbCtrl = CodeMeter.CmCreatePioProductCode.Option.CM_DONT_CARE;
                                productCodeOption.FirmItemReference = programUpdateProductItem.FirmItemReference;
                                productCodeOption.ProductItemReference = programUpdateProductItem.ProductItemReference;
                                productCodeOption.ProductCode = ProductCode;
                                if (!CodeMeterApi.CmCreateProductItemOption(licenseHandle, CodeMeter.CmCreateProductItemOptionOption.eCMPIO_ProductCode, productCodeOption))
                                {
                                    SessionManagerLogging.WriteErrorLogEntry("An error occurred while setting property torneTec.SessionManager.Licensing.CmLicenseEntry.UserData: The last error of the CodeMeter API: '" + CodeMeterApi.CmGetLastErrorCode2().ToString() + "'.");
                                }
                                else
                                {
                                    CodeMeter.CmCreatePioUserData userDataOption = new CodeMeter.CmCreatePioUserData();
                                    userDataOption.Data = value;

                                    // Without encryption and as a re-creation; whether to
                                    // overwrite or add depends on whether the entry already
                                    // carries user data.
                                    CodeMeter.CmCreateProductItemOptionOption option = CodeMeter.CmCreateProductItemOptionOption.eCMPIO_NO_CRYPTION | CodeMeter.CmCreateProductItemOptionOption.eCMPIO_RECREATION;
                                    // userDataDefined reflects the last CollectDynamicData run, so
                                    // it must be current for the right option to be chosen.
                                    if (userDataDefined)
                                    {
                                        option |= CodeMeter.CmCreateProductItemOptionOption.eCMPIO_OVERWRITE_USERDATA;
                                    }
                                    else
                                    {
                                        option |= CodeMeter.CmCreateProductItemOptionOption.eCMPIO_ADD_USERDATA;
                                    }

                                    if (!CodeMeterApi.CmCreateProductItemOption(licenseHandle, option, userDataOption))
                                    {
                                        SessionManagerLogging.WriteErrorLogEntry("An error occurred while setting property torneTec.SessionManager.Licensing.CmLicenseEntry.UserData: The last error of the CodeMeter API: '" + CodeMeterApi.CmGetLastErrorCode2().ToString() + "'.");
                                    }
                                    else
                                    {
                                        // An empty sequence signals failure of the creation step,
                                        // and programming is then skipped.
                                        byte[] sequence = CodeMeterApi.CmCreateSequence(licenseHandle, CodeMeter.GlobalProgrammingOption.eCMPGM_Mask_Ignore_Handle, ref createItem, programUpdateProductItem);
                                        if (sequence.Length == 0)
                                        {
                                            SessionManagerLogging.WriteErrorLogEntry("An error occurred while setting property torneTec.SessionManager.Licensing.CmLicenseEntry.UserData: The last error of the CodeMeter API: '" + CodeMeterApi.CmGetLastErrorCode2().ToString() + "'.");
                                        }
                                        else
                                        {
                                            // CmProgram applies the sequence to the container
                                            // through the same handle.
                                            if (!CodeMeterApi.CmProgram(licenseHandle, CodeMeter.GlobalProgrammingOption.eCMPGM_Mask_Ignore_Handle, sequence))
                                            {
                                                SessionManagerLogging.WriteErrorLogEntry("An error occurred while setting property torneTec.SessionManager.Licensing.CmLicenseEntry.UserData: The last error of the CodeMeter API: '" + CodeMeterApi.CmGetLastErrorCode2().ToString() + "'.");
                                            }
                                        }
                                    }
                                }
                            }

                            // Reached after any of the steps above, successful or not, as long as
                            // the handle was opened.
                            CodeMeterApi.CmRelease(licenseHandle);
                            // Re-reading the entry makes UserData and UserDataDefined show what
                            // the container now holds, not the value that was set.
                            CollectDynamicData();
                            // CallerMemberName gives "UserData" as the changed property name.
                            OnPropertyChanged();
                        }
                        else
                        {
                            // No exception is raised; the setter just returns, leaving the stored
                            // value as it was.
                            SessionManagerLogging.WriteInfoLogEntry("Property torneTec.SessionManager.Licensing.CmLicenseEntry.UserData: Could not get a valid handle. (This does not have to be an error e.g. if trying to get a handle for a local license on a CmContainer in the LAN.) Method will return null. The last error of the CodeMeter API: '" + CodeMeterApi.CmGetLastErrorCode2().ToString() + "'.");
                        }
                    }
                }
                catch(Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at property torneTec.SessionManager.Licensing.CmLicenseEntry.UserData. The last error of the CodeMeter API: '" + CodeMeterApi.CmGetLastErrorCode2().ToString() + "'.", ex);
                }

                SessionManagerLogging.WriteInfoLogEntry("Setting property torneTec.SessionManager.Licensing.CmLicenseEntry.UserData: End");
            }
        }
        internal bool UserDataDefined
        {
            get { return userDataDefined; }
        }

        /// <summary>
        /// Builds a new list on each read from the history entries that are checked out or renewed;
        /// other history states are left out.
        /// </summary>
        internal List<CmBorrowedLicenseInfo> BorrowedItemsInfo
        {
            get
            {
                List<CmBorrowedLicenseInfo> borrowedItemsInfos = new List<CmBorrowedLicenseInfo>();
                CodeMeter.CmLtHistory[] history = TransferHistory;
                foreach (CodeMeter.CmLtHistory entry in history)
                {
                    // Reading TransferHistory may open a handle once for a borrow server; other
                    // entries yield an empty history and an empty list.
                    if (entry.Status == CodeMeter.CmLtHistory.HistoryStatus.CLA_LT_STATUS_CHECKED_OUT || entry.Status == CodeMeter.CmLtHistory.HistoryStatus.CLA_LT_STATUS_RENEWED)
                    {
                        borrowedItemsInfos.Add(new CmBorrowedLicenseInfo(entry));
                    }
                }
                return borrowedItemsInfos;
            }
        }

        /// <summary>
        /// Looks up the cluster on first use for borrow servers; when none can be found the count
        /// is 0.
        /// </summary>
        internal uint BorrowedItemsCount
        {
            get
            {
                if (infoCluster == null && IsBorrowServer)
                {
                    ExtractInfoCluster();
                }

                if (infoCluster == null)
                {
                    return 0;
                }

                return infoCluster.UsedLicenses;
            }
        }
        /// <summary>
        /// Uses the same lazy cluster lookup as BorrowedItemsCount and returns the free count, or 0
        /// without a cluster.
        /// </summary>
        internal uint BorrowableItemsCount
        {
            get
            {
                if (infoCluster == null && IsBorrowServer)
                {
                    ExtractInfoCluster();
                }

                if (infoCluster == null)
                {
                    return 0;
                }

                return infoCluster.FreeLicenses;
            }
        }

        /// <summary>
        /// Id of the temporarily locked license entry from a borrow operation.
        /// </summary>
        internal string TransferId
        {
            get { return transferId; }
        }

        /// <summary>
        /// Filled once on first read from the transfer options' target ids; an entry that is not a
        /// borrow server at that moment keeps an empty list for its lifetime.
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
                        foreach (string containerId in TransferOptions.TargetIds)
                        {
                            // The target ids can carry trailing NUL characters; ids that become
                            // empty after trimming are skipped.
                            var containerIdTrimmed = containerId.Trim('\0');
                            if (!string.IsNullOrEmpty(containerIdTrimmed))
                            {                                
                                borrowTargetContainers.Add(containerIdTrimmed);
                            }
                        }
                    }
                }
                return borrowTargetContainers;
            }
        }

        internal CmBorrowedLicenseInfo LatestNewBorrowInfo { get; set; }

        /// <summary>
        /// Opens and immediately releases a handle for a fixed product code under
        /// Constants.FirmCode; true means the handle could be opened.
        /// </summary>
        internal static bool IsLicAdminLicenseAvailable
        {
            get
            {
                var info = new CodeMeter.CmAccess2();
                // UserLimit is set on the access request, as in GetHandleLicense.
                info.Ctrl |= CodeMeter.CmAccess.Option.UserLimit;
                info.FirmCode = Constants.FirmCode;
                info.ProductCode = 1333u;
                var option = CodeMeter.CmAccessOption.eCMAccess_Default;

                var handle = CodeMeterApi.CmAccess2(option, info);
                if (handle != null)
                {
                    // The handle is released at once; only its availability matters here.
                    CodeMeterApi.CmRelease(handle);
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// True when the borrow expired, the expiration time passed or the usage period ended; the
        /// time-based parts are checked against the current time on each read.
        /// </summary>
        public bool IsUseLess
        {
            get { return BorrowExpired || ExpirationTimeReached || UsagePeriodExpired; }
        }

        #endregion


        #region Private or internal only

        /// <summary>
        /// Reads the transfer options once through a license handle; when the handle cannot be
        /// opened the value stays null and is not fetched again.
        /// </summary>
        CodeMeter.CmLtTransferOptions TransferOptions
        {
            get
            {
                if (!transferOptionsCollected)
                {
                    // Marked before the attempt so that a failed access is not retried on every
                    // read.
                    transferOptionsCollected = true;
                    CodeMeter.HCMSysEntry licenseHandle = GetHandleLicense();
                    if (licenseHandle != null)
                    {
                        transferOptions = CodeMeterApi.CmGetInfo(licenseHandle, CodeMeter.CmGetInfoOption.eCMGI_Transfer_Options) as CodeMeter.CmLtTransferOptions;
                        CodeMeterApi.CmRelease(licenseHandle);
                    }
                }
                return transferOptions;
            }
        }
        /// <summary>
        /// Refreshes the history only while it has not been collected successfully; for non-servers
        /// this returns the empty array.
        /// </summary>
        CodeMeter.CmLtHistory[] TransferHistory
        {
            get
            {
                if (!transferHistoryCollected)
                {
                    UpdateTransferHistory();
                }

                return transferHistory;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills in the calling property's name when no name is passed.
        /// </summary>
        void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Replaces transferHistory only for borrow servers with an accessible handle; otherwise
        /// the previous history is kept.
        /// </summary>
        void UpdateTransferHistory()
        {
            if (IsBorrowServer)
            {
                CodeMeter.HCMSysEntry licenseHandle = GetHandleLicense();
                if (licenseHandle != null)
                {
                    // A null result from CmGetInfo becomes an empty array, so callers can always
                    // iterate it.
                    transferHistory = CodeMeterApi.CmGetInfo(licenseHandle, CodeMeter.CmGetInfoOption.eCMGI_Transfer_History) as CodeMeter.CmLtHistory[] ?? Array.Empty<CodeMeter.CmLtHistory>();
                    transferHistoryCollected = true;
                    CodeMeterApi.CmRelease(licenseHandle);
                }
            }
        }

        /// <summary>
        /// Opens a handle for the given box entry on this entry's container, with UserLimit and
        /// Force set; returns null when access is not attempted or fails. Callers must release a
        /// non-null handle with CmRelease.
        /// </summary>
        CodeMeter.HCMSysEntry GetHandleLicense(CodeMeter.CmBoxEntry2 boxEntry, bool avoidErrorLogs)
        {
            CodeMeter.HCMSysEntry licenseHandle = null;
            try
            {
                var info = new CodeMeter.CmAccess2();
                info.Ctrl |= CodeMeter.CmAccess.Option.UserLimit;
                info.Ctrl |= CodeMeter.CmAccess.Option.Force;
                info.ProductItemReference = boxEntry.ProductItemRef;
                // The container's original serial number and box mask identify the container in
                // the access request.
                info.SerialNumber = this.container.SerialNumberOriginal;
                info.BoxMask = this.container.BoxMaskOriginal;
                info.FirmCode = boxEntry.FirmCode;
                info.ProductCode = boxEntry.ProductCode;

                bool directAccessPossible = true;
                var option = CodeMeter.CmAccessOption.eCMAccess_Default;

                // On LAN containers the handle is requested from the container's server address
                // with direct access, and null is returned for other firm codes and for
                // local-count licenses.
                if (this.container.Location == CmContainerLocation.LAN)
                {
                    if (info.FirmCode == Constants.FirmCode) //Only UFC license handle can safely be accessible from LAN
                    {
                        option = CodeMeter.CmAccessOption.eCMAccess_Server | CodeMeter.CmAccessOption.eCMAccess_Direct;
                        info.Servername = this.container.ServerAddress;

                        //Local licenses on LAN CmContainers are not accessed.
                        if (boxEntry.LicenseQuantityFlags.HasFlag(CodeMeter.CmBoxEntry2.LQFlags.CmLicenseCount))
                        {
                            // Such entries stay without a handle, so their entry data and transfer
                            // options are not read.
                            directAccessPossible = false;
                            SessionManagerLogging.WriteInfoLogEntry(GetType(), string.Format("License entry with product code '{0}' on CmContainer '{1}' is a local license on a LAN CmContainer. Method will return null.", info.ProductCode, container.SerialNumber));
                        }
                    }
                    else
                    {
                        directAccessPossible = false;
                        SessionManagerLogging.WriteInfoLogEntry(GetType(), string.Format("No license handle will be tried to get for the requested FirmCode '{0}' on LAN CmContainer '{1}'. For LAN CmContainers license handles will only be tried to get for UFC firm items. Method will return null.", info.FirmCode, container.SerialNumber));
                    }
                }

                // Local containers use the default access option without a server name.
                if (directAccessPossible)
                {
                    licenseHandle = CodeMeterApi.CmAccess2(option, info);

                    if (licenseHandle == null)
                    {
                        string message = string.Format("Could not get a valid handle for product code '{0}' on CmContainer '{1}'. Method will return null. The last error of the CodeMeter API: '", info.ProductCode, container.SerialNumber) + CodeMeterApi.CmGetLastErrorCode2().ToString() + "'.";

                        // The caller chooses whether a failed access is logged as information or
                        // as an error.
                        if (avoidErrorLogs)
                        {
                            SessionManagerLogging.WriteInfoLogEntry(GetType(), message);
                        }
                        else
                        {
                            SessionManagerLogging.WriteErrorLogEntry(GetType(), message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }

            // Also null when an exception occurred before or during the access.
            return licenseHandle;
        }

        /// <summary>
        /// Builds the ticket from information the caller already fetched, clears the determination
        /// info and raises change events for both ticket properties.
        /// </summary>
        internal void CollectTicket(Gateway.JsonGetTicketInformation ticketInformation)
        {
            try
            {
                ticket = new CmTicket(ticketInformation);
                ticketDeterminationInfo = null;
                ticketCollected = true;

                OnPropertyChanged("Ticket");
                OnPropertyChanged("TicketDeterminationInfo");
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }
        }

        /// <summary>
        /// Adopts a ticket collected elsewhere without raising change events; passing null leaves
        /// the ticket uncollected, so the next Ticket read fetches it again.
        /// </summary>
        internal void TakeCollectedTicket(CmTicket collectedTicket)
        {
            ticket = collectedTicket;
            ticketDeterminationInfo = CallResult.Ok;
            ticketCollected = collectedTicket != null;
        }

        /// <summary>
        /// Fetches the ticket through the gateway for this entry's TicketId and returns the call
        /// result; without a ticket id no call is made and a fresh CallResult is returned.
        /// </summary>
        internal CallResult CollectTicket()
        {
            try
            {
                ticket = null;
                ticketDeterminationInfo = new CallResult();
                // Marked as collected before the call, so a failed lookup is not repeated by the
                // Ticket getter.
                ticketCollected = true;

                // TicketId is read once and reused for both the call and the log message.
                var localTicketId = TicketId;
                if (!string.IsNullOrEmpty(localTicketId))
                {
                    var call = new Gateway.JsonCall();
                    // The ticket is only built when the call result is Ok; otherwise it stays null
                    // and the result is kept for TicketDeterminationInfo.
                    ticketDeterminationInfo = call.GetTicketInformation(localTicketId, out Gateway.JsonGetTicketInformation ticketInformation);
                    if (ticketDeterminationInfo.Type == CallResultType.Ok)
                    {
                        ticket = new CmTicket(ticketInformation);
                    }
                    else
                    {
                        SessionManagerLogging.WriteErrorLogEntry(GetType(), "Could not retrieve ticket information for TicketId '" + localTicketId + "'. Ticket property will remain null.");
                    }
                }
                else
                {
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), "No TicketId available for license " + Text + ". Ticket property will remain null.");
                }

                OnPropertyChanged("Ticket");
                OnPropertyChanged("TicketDeterminationInfo");
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }
            // After an exception this may be the fresh CallResult or the gateway's result,
            // whichever was set last.
            return ticketDeterminationInfo;
        }

        /// <summary>
        /// Opens a handle for this entry's own box entry; for JSON entries wrappedEntry is null,
        /// and the resulting exception is logged inside the overload, which then returns null.
        /// </summary>
        internal CodeMeter.HCMSysEntry GetHandleLicense(bool avoidErrorLogs = false)
        {
            return GetHandleLicense(wrappedEntry, avoidErrorLogs);
        }

        #endregion

        internal ushort ProductItemRef { get { return productItemRef; } }

        internal ushort ModuleRef { get { return moduleRef; } }
        /// <summary>
        /// Returns true when product item and module refs are differed. This indicates a module code item
        /// </summary>
        internal bool IsModuleItem { get { return productItemRef != moduleRef; ; } }
        internal CmLicenseEntry ModuleItemParent
        {
            get { return moduleItemParent; }
        }

        /// <summary>
        /// Returns true when the license is near expiration and notification is enabled (by the current configuration)
        /// </summary>
        internal bool ExpirationTimeNonExpiredUserNotification { get; private set; }
        /// <summary>
        /// Returns true when the license is expired and notification is enabled (by the current configuration)
        /// </summary>
        internal bool ExpirationTimeExpiredUserNotification { get; private set; }
        /// <summary>
        /// Returns true when the maintenance period reaches its end time soon and notification is enabled (by the current configuration)
        /// </summary>
        internal bool MaintenancePeriodEndNonExpiredUserNotification { get; private set; }
        /// <summary>
        /// Returns true when the maintenance period expired and notification is enabled (by the current configuration)
        /// </summary>
        internal bool MaintenancePeriodEndExpiredUserNotification { get; private set; }
        /// <summary>
        /// Returns true when the usage period reaches its end time soon and notification is enabled (by the current configuration)
        /// </summary>
        internal bool UsagePeriodEndNonExpiredUserNotification { get; private set; }
        /// <summary>
        /// Returns true when the usage period expired and notification is enabled (by the current configuration)
        /// </summary>
        internal bool UsagePeriodEndExpiredUserNotification { get; private set; }
        /// <summary>
        /// Returns true when the borrow entry reaches its expiration time soon and notification is enabled (by the current configuration)
        /// </summary>
        internal bool BorrowExpirationTimeNonExpiredUserNotification {get; private set; }
        /// <summary>
        /// Returns true when the borrow entry reaches its expiration expired and notification is enabled (by the current configuration)
        /// </summary>
        internal bool BorrowExpirationTimeExpiredUserNotification { get; private set; }
        /// <summary>
        /// Returns true when license ExpirationTime, UsagePeriodEndTime or BorrowExpirationTime has a user notifiaction
        /// </summary>
        internal bool HasNonExpiredWarnUserNotification { get { return ExpirationTimeNonExpiredUserNotification || UsagePeriodEndNonExpiredUserNotification || BorrowExpirationTimeNonExpiredUserNotification; } }
        /// <summary>
        /// Returns true when license ExpirationTime, UsagePeriodEndTime or BorrowExpirationTime has an expired user notifiaction
        /// </summary>
        internal bool HasExpiredWarnUserNotification { get { return ExpirationTimeExpiredUserNotification || UsagePeriodEndExpiredUserNotification || BorrowExpirationTimeExpiredUserNotification; } }
        /// <summary>
        /// Returns true when license MaintenancePeriodEndTime has a user info notifiaction
        /// </summary>
        internal bool HasNonExpiredInfoUserNotification { get { return MaintenancePeriodEndNonExpiredUserNotification; } }
        /// <summary>
        /// Returns true when license MaintenancePeriodEndTime has an expired user info notifiaction
        /// </summary>
        internal bool HasExpiredInfoUserNotification { get { return MaintenancePeriodEndExpiredUserNotification; } }
        /// <summary>
        /// Returns true when any license has a user info notifiaction
        /// </summary>
        internal bool HasInfoUserNotification { get { return HasNonExpiredInfoUserNotification || (!LicenseAlerts.Instance.IgnoreReachedDates && HasExpiredInfoUserNotification); } }
        /// <summary>
        /// Returns true when any license has an user warn notification
        /// </summary>
        internal bool HasWarnUserNotification { get { return HasNonExpiredWarnUserNotification || (!LicenseAlerts.Instance.IgnoreReachedDates && HasExpiredWarnUserNotification); } }

        /// <summary>
        /// Returns true when any license has an expired user notification
        /// </summary>
        internal bool HasExpiredUserNotification { get {  return HasExpiredInfoUserNotification || HasExpiredWarnUserNotification; } }
        /// <summary>
        /// Returns true when any license has an non expired user notification
        /// </summary>
        internal bool HasNonExpiredUserNotification { get { return HasNonExpiredInfoUserNotification || HasNonExpiredWarnUserNotification; } }
        /// <summary>
        /// Returns true when any license has a user notifiaction
        /// </summary>
        internal bool HasAnyUserNotification { get { return HasExpiredUserNotification || HasNonExpiredUserNotification; } }

        #region Equality helpers

        /// <summary>
        /// Two entries count as equal when their product item references match; null on either side
        /// gives false, even when both are null.
        /// </summary>
        public bool Equals(CmLicenseEntry x, CmLicenseEntry y)
        {
            if(x == null || y == null)
            {
                return false;
            }
            return x.productItemRef == y.productItemRef;
        }

        /// <summary>
        /// Delegates to the object's own GetHashCode rather than to productItemRef.
        /// </summary>
        public int GetHashCode(CmLicenseEntry obj)
        {
            return obj.GetHashCode();
        }

        #endregion

    }
}
