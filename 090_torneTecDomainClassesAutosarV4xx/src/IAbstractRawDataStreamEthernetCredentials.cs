/*
 * Declares Ethernet credentials for a raw data stream, made up of an IPv4 address, an IPv6 address
 * and a UDP port on top of IDescribable.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    public interface IAbstractRawDataStreamEthernetCredentials : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IDescribable {
        
        /// <summary>
        /// Address and port are all plain strings, so the interface does not parse them or check
        /// their format.
        /// </summary>
        string IpV4Address {
            get;
            set;
        }

        string IpV6Address {
            get;
            set;
        }

        string UdpPort {
            get;
            set;
        }
    }
}
