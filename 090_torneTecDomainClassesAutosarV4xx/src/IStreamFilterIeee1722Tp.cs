using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines a structure for specifying the stream ID for IEEE 1722 Ethernet frames.
    /// </summary>
    public partial interface IStreamFilterIeee1722Tp : IAutosarObject
    {
        /// <summary>
        /// The identifier for a particular stream. This element can take a hexadecimal numeric
        /// representation like "FF0E0902A3", a MAC address like "08-00-27-9E-70-D2", or an integer
        /// value. For information on IEEE 1722 streamIDs, please see "Standard for a Transport
        /// Protocol for Time-Sensitive Applications in Bridged Local Area Networks", IEEE
        /// 1722-2011.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        string StreamId { get; set; }
    }
}
