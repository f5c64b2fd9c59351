/*
 * Lazily builds and caches the descriptor for the choice interface IRtpTp_TcpUdpConfig, which has
 * no properties of its own and only lists the interfaces it realizes.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IRtpTp_TcpUdpConfigHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // XsdName and QualifiedName are both the interface name here, with no dotted
                    // member part such as the other helpers use.
                    _typeDescriptor = new TypeDescriptor(typeof(IRtpTp_TcpUdpConfig))
                    {
                        XsdName = "IRtpTp_TcpUdpConfig",
                        QualifiedName = "IRtpTp_TcpUdpConfig",
                        Description = "Interface for the elements in a choice collection. Valid element types are:     TcpTp     UdpTp",
                        IsInterface = true,
                        LifeCycleStatus = @"valid"
                    };
                    // Self-registration works because the field was set above, so the getter
                    // returns the same object rather than building a new one.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITcpUdpConfigHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransportProtocolConfigurationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
