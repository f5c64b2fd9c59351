/*
 * Transport protocols; TcpUdp is its own value, and Undefined is the default.
 */
namespace torneTec.InstallationTools.NetAccessCollector.Data;

public enum Protocol
{
    Undefined,
    Tcp,
    Udp,
    TcpUdp
}
