// Stand-in for the data types and option flags of the CodeMeter licence runtime .NET API.
// Written from the calls of this project only; the values carry no meaning of the real runtime.
using System;

namespace CodeMeter
{
    [Flags]
    public enum CmAccessOption : uint
    {
        CM_ACCESS_NORMAL = 0,
        CM_ACCESS_NO_NETWORK = 0x100,
        CM_ACCESS_NO_USER_LOOKUP = 0x200,
        HOCALLuseLocal = 0x1000,
        HOCALLboth = 0x2000,
    }

    public static class CmAccess
    {
        [Flags]
        public enum Option : uint
        {
            None = 0,
            Force = 0x1,
            NoUserLimit = 0x2,
            Subsystem = 0x4,
            CM_ACCESS_AUTODEREGISTER = 0x8,
            CM_ACCESS_USE_CHILD = 0x10,
        }
    }

    public class CmAccess2
    {
        public CmAccess.Option Ctrl { get; set; }
        public uint FirmCode { get; set; }
        public uint ProductCode { get; set; }
        public uint ProductItemReference { get; set; }
        public uint SerialNumber { get; set; }
        public ushort BoxMask { get; set; }
        public string Servername { get; set; }
    }

    [Flags]
    public enum CmGetServersOption : ulong
    {
        CmReservedCodeMasterOnly = 0x1,
        CmDisplayComputernameWithServerAddress = 0x2,
        CmSuppressNonOperational = 0x4,
        CmSuppressOldComponentVersions = 0x8,
        CmNetworkSearchDefaultBroadcast = 0x10,
        CmSuppressAccessErrors = 0x20,
    }

    public enum CmGetInfoOption
    {
        CM_GIO_ENTRY_DATA,
        CM_GIO_NETINFOCLUSTER,
        CM_GIO_INTERNAL_ENTRY_INFO,
        CM_GIO_LT_TRANSFERABLE_OPTIONS,
        CM_GIO_LT_HISTORY,
    }

    public enum CmLtFlags
    {
        Push,
        UpdateWhilePush,
    }

    public enum CmGetBoxesOption
    {
        AllPorts,
    }

    public enum CmGetBoxContentsOption
    {
        AllEntries,
    }

    [Flags]
    public enum GlobalEntryOption : uint
    {
        PIO_TEXT = 0x1,
        PIO_PROTECTED_DATA = 0x2,
        PIO_EXTENDED_PROTECTED_DATA = 0x4,
        PIO_USER_CHANGEABLE = 0x8,
        PIO_FEATURE_MAP = 0x10,
        PIO_FEATUREMAP = PIO_FEATURE_MAP,
        PIO_UNIT_COUNTER = 0x20,
        PIO_UNITCOUNTER = PIO_UNIT_COUNTER,
    }

    [Flags]
    public enum GlobalProgrammingOption : uint
    {
        P_UPDATE = 0x1,
        P_CREATE_MASK = 0x2,
    }

    [Flags]
    public enum CmCreateProductItemOptionOption : uint
    {
        CM_CPIO_DEFAULT = 0,
        CM_CPIO_ENCRYPT = 0x1,
        CM_CPIO_MACTIVATE = 0x2,
        CM_CPIO_USER_CHANGEABLE = 0x4,
    }

    /// <summary>Box (container) as listed by the runtime.</summary>
    public class CmBoxInfo
    {
        public ushort BoxMask { get; set; }
        public uint SerialNumber { get; set; }
        public byte MajorVersion { get; set; }
        public byte MinorVersion { get; set; }
    }

    /// <summary>Date of the runtime: seconds since 2000-01-01 (UTC); 0 means none.</summary>
    public class CmTime
    {
        private static readonly DateTime Epoch = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public CmTime()
        {
        }

        public CmTime(uint secondsSince01_01_2000)
        {
            SecondsSince01_01_2000 = secondsSince01_01_2000;
            DateTime value = GetDateTime();
            Year = (ushort)value.Year;
            Month = (ushort)value.Month;
            Day = (ushort)value.Day;
            Hours = (ushort)value.Hour;
            Minutes = (ushort)value.Minute;
            Seconds = (ushort)value.Second;
        }

        public ushort Year { get; set; }
        public ushort Month { get; set; }
        public ushort Day { get; set; }
        public ushort Hours { get; set; }
        public ushort Minutes { get; set; }
        public ushort Seconds { get; set; }
        public uint SecondsSince01_01_2000 { get; set; }

        public DateTime GetDateTime() => Epoch.AddSeconds(SecondsSince01_01_2000);

        /// <summary>Seconds since 2000-01-01 from the date fields.</summary>
        public uint GetTime()
        {
            if (Year < 2000)
            {
                return 0;
            }
            return (uint)(new DateTime(Year, Month, Day, Hours, Minutes, Seconds, DateTimeKind.Utc) - Epoch).TotalSeconds;
        }
    }

    public class CmBoxEntry2
    {
        [Flags]
        public enum LQFlags : uint
        {
            None = 0,
            LQLocalLicense = 0x1,
        }

        public enum Status
        {
            CENCLICENSEOK = 0,
            CENCLICENSEEXPIRED = 1,
            CENCLICENSEMETERED = 2,
        }

        public uint FirmCode { get; set; }
        public uint ProductCode { get; set; }
        public ushort ProductItemRef { get; set; }
        public ushort ModuleRef { get; set; }
        public uint FeatureMap { get; set; }
        public uint SetPios { get; set; }
        public string FirmItemText { get; set; }
        public uint LicenseQuantity { get; set; }
        public LQFlags LicenseQuantityFlags { get; set; }
        public uint LingerTime { get; set; }
        public uint UnitCounter { get; set; }
        public uint UsagePeriodLifeTime { get; set; }
        public CmTime ActivationTime { get; set; } = new CmTime();
        public CmTime ExpirationTime { get; set; } = new CmTime();
        public CmTime MaintenancePeriodStart { get; set; } = new CmTime();
        public CmTime MaintenancePeriodEnd { get; set; } = new CmTime();
        public CmTime UsagePeriodStartTime { get; set; } = new CmTime();
        public CmTime TransferBorrowExpirationTime { get; set; } = new CmTime();
        public ushort TransferBoxMask { get; set; }
        public uint TransferSerialNumber { get; set; }
        public byte[] TransferId { get; set; } = new byte[0];
        public Status TransferStatus { get; set; }
    }

    /// <summary>Product item options of an entry read with its times in seconds since 2000.</summary>
    public class CmPiEntryBase
    {
        public uint ExpirationTimeSecondsSince01_01_2000 { get; set; }
        public uint MaintenancePeriodStartSecondsSince01_01_2000 { get; set; }
        public uint MaintenancePeriodEndSecondsSince01_01_2000 { get; set; }
        public uint UsagePeriodStartTimeSecondsSince01_01_2000 { get; set; }
        public uint UsagePeriodLifeTime { get; set; }
    }

    public class CmEntryData
    {
        public uint Ctrl { get; set; }
        public uint DataLen { get; set; }
        public byte[] Data { get; set; }
    }

    public class CmNetInfoCluster
    {
        public ushort Mask { get; set; }
        public uint Serial { get; set; }
        public uint FirmCode { get; set; }
        public uint ProductItemRef { get; set; }
        public uint UsedLicenses { get; set; }
        public uint FreeLicenses { get; set; }
    }

    public class CmInternalEntryInfo
    {
        public uint FirmItemReference { get; set; }
        public uint ProductItemReference { get; set; }
        public uint FirmItemType { get; set; }
        public uint FirmUpdateCounter { get; set; }
    }

    public class CmLtTransferOptions
    {
        public enum eTransferType
        {
            CM_LT_TRANSFER_NONE = 0,
            CM_LT_TRANSFER_BORROW = 1,
        }

        public eTransferType TransferType { get; set; }
        public uint TransferDepth { get; set; }
        public string[] TargetIds { get; set; } = new string[0];
        public uint MaxBorrowPeriod { get; set; }
    }

    public class CmLtHistory
    {
        public enum HistoryStatus
        {
            CM_LTHISTORY_HISTORY_NONE = 0,
            CM_LTHISTORY_HISTORY_BORROWED = 1,
            CM_LTHISTORY_HISTORY_RECEIVED = 2,
        }

        public HistoryStatus Status { get; set; }
        public byte[] TransferId { get; set; } = new byte[0];
        public CmTime TransferTime { get; set; } = new CmTime();
        public CmTime ExpirationTime { get; set; } = new CmTime();
        public ushort BoxMask { get; set; }
        public uint SerialNumber { get; set; }
    }

    public class CmProgramUpdateProductItem
    {
        public uint FirmItemReference { get; set; }
        public uint ProductItemReference { get; set; }
    }

    public class CmCreateItem
    {
        public uint FirmCode { get; set; }
        public uint FirmItemType { get; set; }
        public uint FirmUpdateCounter { get; set; }
        public CmBoxInfo BoxInfoUser { get; set; }
        public uint ProductCode { get; set; }
    }

    public class CmCreatePioProductCode
    {
        public enum Option : uint
        {
            CM_CPPC_NONE = 0,
        }

        public Option TvbCtrl { get; set; }
        public uint FirmItemReference { get; set; }
        public uint ProductItemReference { get; set; }
        public uint ProductCode { get; set; }
    }

    public class CmCreatePioUserData
    {
        public byte[] Data { get; set; }
    }
}

namespace CodeMeter
{
    /// <summary>Conversions of the runtime's control words.</summary>
    public static class CmConvert
    {
        /// <summary>The option kind held in the lower 16 bits of an entry's control word.</summary>
        public static GlobalEntryOption ToGlobalEntryOption(this uint ctrl) => (GlobalEntryOption)(ctrl & 0xFFFF);
    }
}
