using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines a structure for specifying a source or destination MAC address.
    /// 
    /// Tags: atp.Status=draft
    /// </summary>
    public partial interface IStreamFilterMacAddress : IAutosarObject
    {
        /// <summary>
        /// The base source or destination MAC address to filter for using base syntax canonical
        /// format.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        string MacAddress { get; set; }

        /// <summary>
        /// Specifies the mask for the MAC address using base syntax canonical format. The mask is used to
        /// match on a range of MAC addresses. For example, a MAC address of 00-2E-C7-06-00-00 and a mask
        /// of FF-FF-FF-00-00-00 means that all addresses with the first 24 bits equal to 00-2E-C7 will be
        /// matched. The mask equal to FF-FF-FF-FF-FF-FF indicates a match to a single MAC address.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        string MacAddressMask { get; set; }
    }
}
