using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the object of class 'IDhcpServerConfiguration'.
    /// </summary>
    public interface IDhcpServerConfiguration : IAutosarObject
    {
        /// <summary>
        /// Gets or sets the object 'Ipv4DhcpServerConfiguration' of type 'Ipv4DhcpServerConfiguration'.
        /// </summary>
        IIpv4DhcpServerConfiguration Ipv4DhcpServerConfiguration { get; set; }

        /// <summary>
        /// Gets or sets the object 'Ipv6DhcpServerConfiguration' of type 'Ipv6DhcpServerConfiguration'.
        /// </summary>
        IIpv6DhcpServerConfiguration Ipv6DhcpServerConfiguration { get; set; }

        /// <summary>
        /// Creates the object 'Ipv4DhcpServerConfiguration'.
        /// </summary>
        /// <returns>The created object 'Ipv4DhcpServerConfiguration' of type 'Ipv4DhcpServerConfiguration'.</returns>
        IIpv4DhcpServerConfiguration CreateIpv4DhcpServerConfiguration();

        /// <summary>
        /// Creates the object 'Ipv6DhcpServerConfiguration'.
        /// </summary>
        /// <returns>The created object 'Ipv6DhcpServerConfiguration' of type 'Ipv6DhcpServerConfiguration'.</returns>
        IIpv6DhcpServerConfiguration CreateIpv6DhcpServerConfiguration();
    }

    /// <summary>
    /// Defines the object of class 'IDhcpv6Props'.
    /// </summary>
    public interface IDhcpv6Props : IAutosarObject
    {
        /// <summary>
        /// Gets or sets the value of the attribute 'TcpIpDhcpV6CnfDelayMax'.
        /// </summary>
        double TcpIpDhcpV6CnfDelayMax { get; set; }
        /// <summary>
        /// Detemines if the value of the attribute 'TcpIpDhcpV6CnfDelayMax' is set (or not).
        /// </summary>
        bool HasTcpIpDhcpV6CnfDelayMax { get; set; }

        /// <summary>
        /// Gets or sets the value of the attribute 'TcpIpDhcpV6CnfDelayMin'.
        /// </summary>
        double TcpIpDhcpV6CnfDelayMin { get; set; }
        /// <summary>
        /// Detemines if the value of the attribute 'TcpIpDhcpV6CnfDelayMin' is set (or not).
        /// </summary>
        bool HasTcpIpDhcpV6CnfDelayMin { get; set; }

        /// <summary>
        /// Gets or sets the value of the attribute 'TcpIpDhcpV6InfDelayMax'.
        /// </summary>
        double TcpIpDhcpV6InfDelayMax { get; set; }
        /// <summary>
        /// Detemines if the value of the attribute 'TcpIpDhcpV6InfDelayMax' is set (or not).
        /// </summary>
        bool HasTcpIpDhcpV6InfDelayMax { get; set; }

        /// <summary>
        /// Gets or sets the value of the attribute 'TcpIpDhcpV6InfDelayMin'.
        /// </summary>
        double TcpIpDhcpV6InfDelayMin { get; set; }
        /// <summary>
        /// Detemines if the value of the attribute 'TcpIpDhcpV6InfDelayMin' is set (or not).
        /// </summary>
        bool HasTcpIpDhcpV6InfDelayMin { get; set; }

        /// <summary>
        /// Gets or sets the value of the attribute 'TcpIpDhcpV6SolDelayMax'.
        /// </summary>
        double TcpIpDhcpV6SolDelayMax { get; set; }
        /// <summary>
        /// Detemines if the value of the attribute 'TcpIpDhcpV6SolDelayMax' is set (or not).
        /// </summary>
        bool HasTcpIpDhcpV6SolDelayMax { get; set; }

        /// <summary>
        /// Gets or sets the value of the attribute 'TcpIpDhcpV6SolDelayMin'.
        /// </summary>
        double TcpIpDhcpV6SolDelayMin { get; set; }
        /// <summary>
        /// Detemines if the value of the attribute 'TcpIpDhcpV6SolDelayMin' is set (or not).
        /// </summary>
        bool HasTcpIpDhcpV6SolDelayMin { get; set; }
    }
}
