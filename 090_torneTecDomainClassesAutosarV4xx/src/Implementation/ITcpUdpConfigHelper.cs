using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region ITcpUdpConfig

    /// <summary>
    /// This class implements the ITypeDescriptor for ITcpUdpConfig, which describes the characteristics of ITcpUdpConfig.
    /// ITcpUdpConfig represents the interface (read and write capabilities) of a 'TcpUdpConfig' element.
    /// </summary>
    /// <remarks>
    /// <para>
    ///Tcp or Udp Transport Protocol Configuration.
    /// </para>
    /// </remarks>	
    public class ITcpUdpConfigHelper
    {
        /// <summary>
        /// Cached descriptor for ITcpUdpConfig. It is filled once on first access and reused.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the type descriptor for the ITcpUdpConfig interface.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
        // The field is assigned before the realized-interface list is filled. This lets the
        // descriptor list itself as its first realized interface without re-entering construction.
        get
        {			
            // ITcpUdpConfig declares no properties of its own in this block. It only names the
            // interfaces it realizes, and ITcpTp lists it among its realized interfaces.
            if (_typeDescriptor == null)
            {
                // Description for Type ITcpUdpConfig
                _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITcpUdpConfig));
                _typeDescriptor.XsdName = "ITcpUdpConfig";
                // QualifiedName is the element name without the leading "I" and matches the
                // 'TcpUdpConfig' element.
                _typeDescriptor.QualifiedName = "TcpUdpConfig";
                _typeDescriptor.Description = "Tcp or Udp Transport Protocol Configuration.";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "valid";

                    // Realized interfaces of ITcpUdpConfig
                    // Realized interface ITcpUdpConfig
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITcpUdpConfigHelper.TypeDescriptor);
                    // Realized interface ITransportProtocolConfiguration
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITransportProtocolConfigurationHelper.TypeDescriptor);
                    // Realized interface IAutosarObject
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            }
            
            // The same instance is returned on every later call.
            return _typeDescriptor;
        }
        }			
    }
    
    #endregion
}
