using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents a reference to an element that is categorized as DDS Qos profile.
    /// </summary>
    public interface IDdsCpQosProfileObjectRef : IAutosarObject, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Settable separately from Target, so keep the two consistent.
        /// </summary>
        DdsCpQosProfileSubtypesEnum Dest { get; set; }
        /// <summary>
        /// Typed to QoS profiles only.
        /// </summary>
        IDdsCpQosProfile Target { get; set; }
    }
}
