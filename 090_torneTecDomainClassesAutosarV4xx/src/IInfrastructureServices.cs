namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Optional holders for DHCP server, DoIP entity and time synchronization settings.
    /// </summary>
    public interface IInfrastructureServices : IAutosarObject
    {
        /// <summary>
        /// 
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IDhcpServerConfiguration DhcpServerConfiguration {get;set;}

        /// <summary>
        /// 
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IDoIpEntity DoIpEntity {get;set;}

        /// <summary>
        /// 
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        ITimeSynchronization TimeSynchronization {get;set;}

        /// <summary>
        /// 
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IDhcpServerConfiguration CreateDhcpServerConfiguration();

        /// <summary>
        /// 
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IDoIpEntity CreateDoIpEntity();

        /// <summary>
        /// 
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        ITimeSynchronization CreateTimeSynchronization();
    }
}
