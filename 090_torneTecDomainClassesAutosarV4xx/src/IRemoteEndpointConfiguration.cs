/*
 * Declares remote endpoint settings: IPv4 and IPv6 addresses plus TCP and UDP ports, each stored
 * as a string.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRemoteEndpointConfiguration : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
  {
    string Ipv4Address { get; set; }
    string Ipv6Address { get; set; }
    string TcpPort { get; set; }
    string UdpPort { get; set; }
  }
}
