using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Tools", "1.0.0.0")]
    public class IDhcpServerConfigurationHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = (new TypeDescriptor(typeof(IDhcpServerConfiguration)));
                    _typeDescriptor.XsdName = "IDhcpServerConfiguration";
                    _typeDescriptor.QualifiedName = "DhcpServerConfiguration";
                    _typeDescriptor.Description = "Defines the configuration of DHCP servers that are running on the network endpoint. It is possible that an Ipv4DhcpServer and an Ipv6DhcpServer run on the same Ecu.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDhcpServerConfigurationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        IPropertyDescriptor px = _typeDescriptor.PropertyDescriptors.AddNew();
                        px.Name = "Ipv4DhcpServerConfiguration";
                        px.XsdName = "IPV-4-DHCP-SERVER-CONFIGURATION";
                        px.QualifiedName = "DhcpServerConfiguration.ipv4DhcpServerConfiguration";
                        px.Description = "Configuration of a IPv4 DHCP server that runs on the network endpoint.";
                        px.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIpv4DhcpServerConfigurationHelper.TypeDescriptor);
                        px.LowerMultiplicity = 0;
                        px.UpperMultiplicity = 1;
                        px.LifeCycleStatus = "valid";
                    }
                    {
                        IPropertyDescriptor px = _typeDescriptor.PropertyDescriptors.AddNew();
                        px.Name = "Ipv6DhcpServerConfiguration";
                        px.XsdName = "IPV-6-DHCP-SERVER-CONFIGURATION";
                        px.QualifiedName = "DhcpServerConfiguration.ipv6DhcpServerConfiguration";
                        px.Description = "Configuration of a IPv6 DHCP server that runs on the network endpoint.";
                        px.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIpv6DhcpServerConfigurationHelper.TypeDescriptor);
                        px.LowerMultiplicity = 0;
                        px.UpperMultiplicity = 1;
                        px.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
