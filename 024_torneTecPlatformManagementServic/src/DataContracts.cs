/*
 * Defines the data contracts exchanged with a platform management service. The contracts cover
 * client and activity identity records, fault payloads, a tree of registered platform descriptions
 * and a summary of hardware changes. Every contract derives from one base that keeps unrecognised
 * members through a round trip. KnownType attributes on the base and fault types let the
 * serializer resolve derived types sent through base-typed members. An activity token ties an
 * activity description to the owning client's token, while its state stays local.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Collections;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace torneTec.PlatformManagement.Service.Contracts
{
    /// <summary>
    /// A member typed PmServiceData can carry only the derived types listed here. A new derived
    /// contract must be added before it can be sent through such a member.
    /// </summary>
    [DataContract]
    [KnownType(typeof(PmServiceFault))]
    [KnownType(typeof(ActivityInfo))]
    [KnownType(typeof(ActivityToken))]
    [KnownType(typeof(ClientInfo))]
    [KnownType(typeof(ClientToken))]
    [KnownType(typeof(PlatformRegisterInfo))]
    [KnownType(typeof(RecentHardwareInfo))]
    public class PmServiceData : IExtensibleDataObject
    {
        /// <summary>
        /// Holds members the local contract does not define, so they survive a
        /// deserialize-then-serialize round trip. It is not a data member itself.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract]
    public sealed class ClientInfo : PmServiceData
    {
        /// <summary>
        /// All members share Order = 1, so the serializer orders them alphabetically by name on the
        /// wire.
        /// </summary>
        [DataMember(Order = 1)]
        public string Name { get; set; }

        [DataMember(Order = 1)]
        public string BaseAddress { get; set; }

        [DataMember(Order = 1)]
        public string EndpointAddress { get; set; }

        [DataMember(Order = 1)]
        public int ProcessID { get; set; }
    }

    [DataContract]
    public sealed class ClientToken : PmServiceData
    {
        [DataMember(Order = 1)]
        public ulong ID { get; set; }

        [DataMember(Order = 1)]
        public ClientInfo ClientInfo { get; set; }
    }

    /// <summary>
    /// Lets a member typed PmServiceFault carry these three fault subtypes.
    /// </summary>
    [DataContract]
    [KnownType(typeof(ActivityFault))]
    [KnownType(typeof(SubscriptionFault))]
    [KnownType(typeof(RecentHardwareFault))]
    public class PmServiceFault : PmServiceData
    {
        [DataMember(Order = 1)]
        public string Message { get; set; }
    }

    [DataContract]
    public sealed class ActivityFault : PmServiceFault
    {
        [DataMember(Order = 1)]
        public IEnumerable<ActivityInfo> ConflictingActivities { get; set; }
    }

    [DataContract]
    public sealed class RecentHardwareFault : PmServiceFault
    {

    }

    [DataContract]
    public sealed class SubscriptionFault : PmServiceFault
    {

    }

    [DataContract]
    public class PlatformRegisterInfo : PmServiceData
    {
        /// <summary>
        /// The data contract serializer does not run constructors. These empty collections exist
        /// only on instances built in code, and deserialized instances get whatever the payload
        /// holds.
        /// </summary>
        public PlatformRegisterInfo()
        {
            this.Configuration = new Dictionary<string, object>();
            this.Children = new List<PlatformRegisterInfo>();
        }

        [DataMember(Order = 1)]
        public string Name { get; set; }

        [DataMember(Order = 1)]
        public string PlatformType { get; set; }

        [DataMember(Order = 1)]
        public int ConnectionType { get; set; }

        [DataMember(Order = 1)]
        public string IPAddress { get; set; }

        [DataMember(Order = 1)]
        public int PortAddress { get; set; }

        [DataMember(Order = 1)]
        public string MACAddress { get; set; }

        [DataMember(Order = 1)]
        public string BoardName { get; set; }

        [DataMember(Order = 1)]
        public string SerialNumber { get; set; }

        [DataMember(Order = 1)]
        public bool Active { get; set; }

        /// <summary>
        /// Values are typed object, so each runtime value type must be one the serializer can
        /// resolve.
        /// </summary>
        [DataMember(Order = 1)]
        public IDictionary<string, object> Configuration { get; set; }

        [DataMember(Order = 1)]
        public IList<PlatformRegisterInfo> Children { get; set; }

        public void AddChild(PlatformRegisterInfo child)
        {
            this.Children.Add(child);
        }

        public bool RemoveChild(PlatformRegisterInfo child)
        {
            // No Equals override is shown, so the match is by reference. It returns false when the
            // child is not in the list.
            return this.Children.Remove(child);
        }

        public int RemoveAllChildren()
        {
            // Takes the count before clearing. For example, three children return 3 and leave an
            // empty list.
            int val = this.Children.Count;
            this.Children.Clear();
            return val;
        }
    }

    [DataContract]
    public sealed class RecentHardwareInfo : PmServiceData
    {
        /// <summary>
        /// Starts all three change lists empty for instances built in code. As with
        /// PlatformRegisterInfo, deserialization does not run this constructor.
        /// </summary>
        public RecentHardwareInfo()
        {
            this.Added = new List<PlatformRegisterInfo>();
            this.Removed = new List<PlatformRegisterInfo>();
            this.Changed = new List<PlatformRegisterInfo>();
        }

        [DataMember(Order = 1)]
        public IEnumerable<PlatformRegisterInfo> Added { get; set; }

        [DataMember(Order = 1)]
        public IEnumerable<PlatformRegisterInfo> Changed { get; set; }

        [DataMember(Order = 1)]
        public IEnumerable<PlatformRegisterInfo> Removed { get; set; }
    }

    [DataContract]
	public sealed class ActivityInfo : PmServiceData
	{
		[DataMember(Order = 1)]
		public int ID { get; set; }

        [DataMember(Order = 1)]
        public string Description { get; set; }

        [DataMember(Order = 1)]
        public bool CheckAffectedItems { get; set; }

        [DataMember(Order = 1)]
        public IDictionary<string, object> AffectedItems { get; set; }

        [DataMember(Order = 1)]
        public ClientInfo Owner { get; set; }
	}

    /// <summary>
    /// The values are numbered from 0 in declaration order, so reordering or inserting entries
    /// changes the numbers of later entries.
    /// </summary>
    public enum Activity
    {
        RegisterPlatform,
        RefreshInterfaceConnection,
        ManageRecentPlatformConfiguration,
        LoadApplication,
        RefreshPlatforms,
        UpdateFirmware,
        FlashManagement,
        ExploreUSBFlightRecorder,
        ClearSystem,
        UpdateRecentHardware,
        Online,
        StopRtp,
        StartApplication,
        StopApplication,
        UnloadApplication,
        RenameCpu,
        StartupSeeking
    }

    /// <summary>
    /// New is 0, the default value of an unset ActivityState.
    /// </summary>
    public enum ActivityState
    {
        New,
        Requested,
        Running,
        Completed,
        Canceled,
    }

    [DataContract]
    public sealed class ActivityToken : PmServiceData
    {
        [DataMember(Order = 1)]
        public ulong ID { get; set; }

        [DataMember(Order = 1)]
        public ClientToken Owner { get; set; }

        [DataMember(Order = 1)]
        public ActivityInfo ActivityInfo { get; set; }

        /// <summary>
        /// State is never serialized, so a receiving side sees New until it sets the state itself.
        /// </summary>
        [IgnoreDataMember]
        public ActivityState State { get; set; }
    }
}
