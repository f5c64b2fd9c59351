using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IRtpTp_TcpUdpConfig of the AUTOSAR model.
    /// </summary>
    public interface IRtpTp_TcpUdpConfig : IAutosarObject
    {
    }
}
