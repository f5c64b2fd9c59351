/*
 * Lists the transport protocols an entry may name; TcpUdp covers both.
 */
namespace torneTec.InstallationTools.NetAccessCollector.Data
{
    public enum Protocol
    {
        Tcp,
        Udp,
        TcpUdp,
    }
}
