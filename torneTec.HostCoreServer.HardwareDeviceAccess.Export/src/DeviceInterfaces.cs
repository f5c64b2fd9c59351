// The hardware device access export interfaces: device links, device info, device handles and filters,
// written from their callers (062 HimDeviceAccess and its Implementation classes).
using System.Net;

namespace torneTec.HostCoreServer.HardwareDeviceAccess
{
    /// <summary>
    /// Entry point of a hardware device access: finds devices, opens handles and loads applications.
    /// </summary>
    public interface IHimDeviceAccess
    {
        IEnumerable<IBasicDeviceHandle> DeviceHandleList { get; }

        IEnumerable<IBasicDeviceLinkInfo> FindDeviceLinks(IEnumerable<IHimFilter> filters);

        HimDeviceInfo GetDeviceInfo(IBasicDeviceLinkInfo basicDeviceLinkInfo);

        IBasicDeviceHandle CreateDeviceHandle(HimDeviceInfo deviceInfo, bool syncInventory, object owner);

        void RegisterOnNewDeviceDetected(IHimFilter filter, Action<object, BasicDeviceDetectedEventArgs> callback, bool lazy = false);

        void UnregisterOnNewDeviceDetected(IHimFilter filter, Action<object, BasicDeviceDetectedEventArgs> callback);

        IDictionary<uint, uint> RegisterNewApplication(IDictionary<uint, IHimDeviceHandle> indexToHandle);

        void LoadApplication(IEnumerable<uint> applicationIds, IEnumerable<IHimDeviceHandle> deviceHandles, IEnumerable<IHimAccessRestrictionHandle> restrictionHandles, IEnumerable<string> paths, ApplicationTarget target, ApplicationProgressCallback progressCallback = null);

        ulong RegisterNewApplication(string applicationName, string applicationPath, DateTime buildTime, ApplicationTarget target, IEnumerable<IHimDeviceHandle> deviceHandles);

        Task<IEnumerable<IBasicDeviceLinkInfo>> FindDeviceLinksAsync(IEnumerable<IHimFilter> filters);

        Task<HimDeviceInfo> GetDeviceInfoAsync(IBasicDeviceLinkInfo basicDeviceLinkInfo);

        Task<IBasicDeviceHandle> CreateDeviceHandleAsync(HimDeviceInfo deviceInfo, bool syncInventory, object owner);

        Task<IDictionary<uint, uint>> RegisterNewApplicationAsync(IDictionary<uint, IHimDeviceHandle> indexToHandle);

        Task LoadApplicationAsync(IEnumerable<uint> applicationIds, IEnumerable<IHimDeviceHandle> deviceHandles, IEnumerable<IHimAccessRestrictionHandle> restrictionHandles, IEnumerable<string> paths, ApplicationTarget target, ApplicationProgressCallback progressCallback = null);

        Task<ulong> RegisterNewApplicationAsync(string applicationName, string applicationPath, DateTime buildTime, ApplicationTarget target, IEnumerable<IHimDeviceHandle> deviceHandles);
    }

    /// <summary>
    /// How a device is reached (for the web API: its IP address and protocol).
    /// </summary>
    public interface IBasicDeviceLinkInfo
    {
        string TypeName { get; }

        uint DsNumber { get; }

        uint SerialNumber { get; }

        IHimFilter CreateFilter();
    }

    /// <summary>
    /// What a device tells about itself, and the link to reach it.
    /// </summary>
    public class HimDeviceInfo
    {
        public HimDeviceInfo(string systemName, string boardName, uint dsNumber, uint serialNumber, string macAddress, uint dscnHimVersion = 0, uint interfaceType = 0, IBasicDeviceLinkInfo linkInfo = null)
        {
            SystemName = systemName;
            BoardName = boardName;
            DsNumber = dsNumber;
            SerialNumber = serialNumber;
            MacAddress = macAddress;
            DscnHimVersion = dscnHimVersion;
            InterfaceType = interfaceType;
            LinkInfo = linkInfo;
        }

        public string SystemName { get; }

        public string BoardName { get; }

        public uint DsNumber { get; }

        public uint SerialNumber { get; }

        public string MacAddress { get; }

        public uint DscnHimVersion { get; }

        public uint InterfaceType { get; }

        public IBasicDeviceLinkInfo LinkInfo { get; }
    }

    /// <summary>
    /// An open connection to one device.
    /// </summary>
    public interface IBasicDeviceHandle
    {
        HimDeviceInfo DeviceInfo { get; }

        IBasicDeviceLinkInfo LinkInfo { get; }

        uint DsNumber { get; }

        uint SerialNumber { get; }

        string SystemName { get; }

        string BoardName { get; }

        string MacAddress { get; }

        object Owner { get; }

        bool Accessible { get; }

        bool Initialized { get; }

        IInventoryControl InventoryControl { get; }

        string ReadCurrentSystemName();
    }

    /// <summary>
    /// A device handle with application control and access restriction.
    /// </summary>
    public interface IHimDeviceHandle : IBasicDeviceHandle
    {
        object Device { get; }

        uint HandleType { get; }

        uint SystemId { get; }

        string CnName { get; }

        string AliasName { get; }

        uint DscnHimVersion { get; }

        uint InterfaceType { get; }

        IApplicationControl ApplicationControl { get; }

        IHimAccessRestrictionHandle CreateAccessRestrictionHandle();
    }

    /// <summary>
    /// A device handle that tells when its device disappears.
    /// </summary>
    public interface IMonitoredDeviceHandle
    {
        event EventHandler OnSystemInaccessible;

        event EventHandler OnSystemInvisible;

        void TriggerInvisibleEvent();

        void TriggerInaccessibleEvent();
    }

    /// <summary>
    /// Reported when a device that matches a registered filter is found; Handle is null when the address
    /// answers but offers no supported web API.
    /// </summary>
    public class BasicDeviceDetectedEventArgs : EventArgs
    {
        public BasicDeviceDetectedEventArgs(IBasicDeviceHandle handle, IHimFilter filter)
        {
            Handle = handle;
            Filter = filter;
        }

        public IBasicDeviceHandle Handle { get; }

        public IHimFilter Filter { get; }
    }

    /// <summary>
    /// A set of criteria that selects devices.
    /// </summary>
    public interface IHimFilter : ICollection<IHimFilterParameter>, ICloneable, IEquatable<IHimFilter>
    {
        string Name { get; set; }

        bool Inverted { get; set; }

        bool Active { get; set; }

        bool MatchDeviceInfo(HimDeviceInfo deviceInfo);

        IHimFilter ToSingleCriterionFilter();
    }

    /// <summary>
    /// One criterion of a filter: a name and the value it must have.
    /// </summary>
    public interface IHimFilterParameter : ICloneable, IComparable
    {
        string FilterCriteria { get; }

        object FilterValue { get; }
    }

    /// <summary>
    /// A filter criterion with a typed value.
    /// </summary>
    public class HimFilterParameter<T> : IHimFilterParameter
    {
        public HimFilterParameter(string filterCriteria, T filterValue)
        {
            FilterCriteria = filterCriteria;
            Value = filterValue;
        }

        public string FilterCriteria { get; }

        public T Value { get; }

        public object FilterValue => Value;

        public object Clone() => new HimFilterParameter<T>(FilterCriteria, Value);

        public int CompareTo(object obj)
        {
            if (obj is not IHimFilterParameter other)
            {
                return 1;
            }

            var result = string.CompareOrdinal(FilterCriteria, other.FilterCriteria);
            return result != 0 ? result : string.CompareOrdinal(FilterValue?.ToString(), other.FilterValue?.ToString());
        }

        public override bool Equals(object obj)
        {
            return obj is IHimFilterParameter other && FilterCriteria == other.FilterCriteria && Equals(FilterValue, other.FilterValue);
        }

        public override int GetHashCode() => HashCode.Combine(FilterCriteria, FilterValue);

        public override string ToString() => $"{FilterCriteria}={FilterValue}";
    }

    /// <summary>
    /// Reads the criteria of a filter.
    /// </summary>
    public static class HimFilterExtensions
    {
        /// <summary>
        /// The value of the IpAddress criterion, or null when the filter has none.
        /// </summary>
        public static string GetIpAddress(this IHimFilter filter)
        {
            return filter.FirstOrDefault(x => x.FilterCriteria == "IpAddress")?.FilterValue?.ToString();
        }
    }

    /// <summary>
    /// Values of the standard filter criteria.
    /// </summary>
    public static class Constants
    {
        public enum HimDeviceInterfaceType : uint
        {
            Unknown = 0,
            Ethernet = 1,
        }

        public enum HimDeviceProtocolType : uint
        {
            Unknown = 0,
            Tcp = 1,
            Udp = 2,
        }
    }

    /// <summary>
    /// Access restriction levels of a device.
    /// </summary>
    public enum HimAccessRestrictionLevelCn
    {
        None,
        ReadOnly,
        Exclusive,
    }

    /// <summary>
    /// Access restriction levels of an application.
    /// </summary>
    public enum HimAccessRestrictionLevelAp
    {
        None,
        ReadOnly,
        Exclusive,
    }

    /// <summary>
    /// A restriction of the access to a device, held while it is open.
    /// </summary>
    public interface IHimAccessRestrictionHandle : IDisposable
    {
        IHimDeviceHandle DeviceHandle { get; }

        bool SetLevel(HimAccessRestrictionLevelCn restrictionLevel);

        bool SetLevel(HimAccessRestrictionLevelAp restrictionLevel, uint applicationId);
    }
}
