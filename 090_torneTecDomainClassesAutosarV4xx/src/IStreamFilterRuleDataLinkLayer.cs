using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines a structure for specifying Data Link Layer filter criteria.
    /// 
    /// Tags: atp.Status=draft
    /// </summary>
    public partial interface IStreamFilterRuleDataLinkLayer : IAutosarObject
    {
        /// <summary>
        /// A structure for specifying an Ethernet destination MAC address to filter on.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IStreamFilterMacAddress DestinationMacAddress { get; set; }
        /// <summary>
        /// EtherType, VlanId and VlanPriority are held as plain strings, so no format or range is
        /// enforced at this level.
        /// </summary>
        string EtherType { get; set; }

        /// <summary>
        /// A structure for specifying an Ethernet source MAC address to filter on.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IStreamFilterMacAddress SourceMacAddress { get; set; }
        /// <summary>
        /// An empty or null VlanId is stored as given.
        /// </summary>
        string VlanId { get; set; }
        string VlanPriority { get; set; }

        /// <summary>
        /// Creates a new sub element for assigning to DestinationMacAddress.
        /// </summary>
        IStreamFilterMacAddress CreateDestinationMacAddress();
        /// <summary>
        /// Creates a new sub element for assigning to SourceMacAddress.
        /// </summary>
        IStreamFilterMacAddress CreateSourceMacAddress();
    }
}
