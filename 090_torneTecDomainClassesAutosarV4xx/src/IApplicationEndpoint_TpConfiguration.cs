using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: GenericTp HttpTp Ieee1722Tp RtpTp TcpTp UdpTp
    /// </summary>
    public interface IApplicationEndpoint_TpConfiguration : IAutosarObject
    {
    }
}
