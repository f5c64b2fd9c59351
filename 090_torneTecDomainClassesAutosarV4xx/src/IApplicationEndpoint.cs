namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This represents logical end points that are an application instance. Examples are vehicle HMI, connection to the cloud, etc.
    /// 
    /// This element is a namespace that shall only be used in conductors and event configurations.
    /// Tags:atp.Status=draft
    /// </summary>
    public interface IApplicationEndpoint : IIdentifiable
    {
        /// <summary>
        /// This represents the collection of consumed service instances exposed over this application endpoint.
        /// Tags:atp.Status=draft
        /// </summary>
        IConsumedServiceInstanceCollection ConsumedServiceInstances { get; }

        /// <summary>
        /// This represents the technology used for service discovery.
        /// Tags:atp.Status=draft
        /// </summary>
        IDiscoveryTechnology? DiscoveryTechnology { get; set; }
        /// <summary>
        /// Creates the DiscoveryTechnology. The result is non-null, unlike the property, which is
        /// null until a value is set or created.
        /// </summary>
        IDiscoveryTechnology CreateDiscoveryTechnology();

        /// <summary>
        /// Indicates what the maximum number of clients or servers per port is.
        /// Tags:atp.Status=draft
        /// </summary>
        string? MaxNumberOfConnections { get; set; }

        /// <summary>
        /// This represents the network (VLAN) reference for application end points. Note that some end points may correspond to a cloud and thus do not require a VLAN assignment which means this link should be optional.
        /// Tags:atp.Status=draft
        /// </summary>
        INetworkEndpointObjectRef? NetworkEndpointRef { get; }

        /// <summary>
        /// This represents that priority used for message transmission. OEM may choose proprietary values to enforce certain behavior.
        /// Tags:atp.Status=draft
        /// </summary>
        string? Priority { get; set; }

        /// <summary>
        /// This represents the collection of providedd service instances exposed over this application endpoint.
        /// Tags:atp.Status=draft
        /// </summary>
        IProvidedServiceInstanceCollection ProvidedServiceInstances { get; }

        /// <summary>
        /// This represents the remoting/SD technologies exposed at this application end point (or local port).
        /// Tags:atp.Status=draft
        /// </summary>
        IRemotingTechnology? RemotingTechnology { get; set; }
        /// <summary>
        /// Creates the RemotingTechnology. The result is non-null, unlike the property, which is
        /// null until a value is set or created.
        /// </summary>
        IRemotingTechnology CreateRemotingTechnology();

        /// <summary>
        /// This represents the serialization technology used for a service instance exposed at this application endpoint (or local port).
        /// Tags:atp.Status=draft
        /// </summary>
        ISerializationTechnologyObjectRef? SerializationTechnologyRef { get; }

        /// <summary>
        /// This represents the tls crypto services used for a service instance exposed at this application endpoint (or local port).
        /// Tags:atp.Status=draft
        /// </summary>
        ITlsCryptoServiceMappingObjectRef? TlsCryptoMappingRef { get; }

        /// <summary>
        /// This represents the transport protocols to used at this service exposed at this application endpoint (or local port).
        /// Tags:atp.Status=draft
        /// </summary>
        IApplicationEndpoint_TpConfiguration? TpConfiguration { get; set; }
        /// <summary>
        /// Each CreateTpConfigurationAs method chooses one concrete transport protocol for
        /// TpConfiguration. Only one configuration is held at a time, and the typed properties
        /// below read it back as that protocol.
        /// </summary>
        IGenericTp CreateTpConfigurationAsGenericTp();
        /// <summary>
        /// Creates the TpConfiguration as HTTP.
        /// </summary>
        IHttpTp CreateTpConfigurationAsHttpTp();
        /// <summary>
        /// Creates the TpConfiguration as IEEE 1722.
        /// </summary>
        IIeee1722Tp CreateTpConfigurationAsIeee1722Tp();
        /// <summary>
        /// Creates the TpConfiguration as RTP.
        /// </summary>
        IRtpTp CreateTpConfigurationAsRtpTp();
        /// <summary>
        /// Creates the TpConfiguration as TCP.
        /// </summary>
        ITcpTp CreateTpConfigurationAsTcpTp();
        /// <summary>
        /// Creates the TpConfiguration as UDP.
        /// </summary>
        IUdpTp CreateTpConfigurationAsUdpTp();

        /// <summary>
        /// When the object is of type <see cref="TpConfiguration"/>, this property returns such an object.
        /// </summary>
        IGenericTp? GenericTp { get; set; }

        /// <summary>
        /// When the object is of type <see cref="TpConfiguration"/>, this property returns such an object.
        /// </summary>
        IHttpTp? HttpTp { get; set; }

        /// <summary>
        /// When the object is of type <see cref="TpConfiguration"/>, this property returns such an object.
        /// </summary>
        IIeee1722Tp? Ieee1722Tp { get; set; }

        /// <summary>
        /// When the object is of type <see cref="TpConfiguration"/>, this property returns such an object.
        /// </summary>
        IRtpTp? RtpTp { get; set; }

        /// <summary>
        /// When the object is of type <see cref="TpConfiguration"/>, this property returns such an object.
        /// </summary>
        ITcpTp? TcpTp { get; set; }

        /// <summary>
        /// When the object is of type <see cref="TpConfiguration"/>, this property returns such an object.
        /// </summary>
        IUdpTp? UdpTp { get; set; }
    }
}
