using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Tools", "1.0.0.0")]
    public class IDhcpv6PropsHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = (new TypeDescriptor(typeof(IDhcpv6Props)));
                    _typeDescriptor.XsdName = "IDhcpv6Props";
                    _typeDescriptor.QualifiedName = "Dhcpv6Props";
                    _typeDescriptor.Description = "This meta-class specifies the configuration options for DHCPv6.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDhcpv6PropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        IPropertyDescriptor px = _typeDescriptor.PropertyDescriptors.AddNew();
                        px.Name = "TcpIpDhcpV6CnfDelayMax";
                        px.XsdName = "TCP-IP-DHCP-V-6-CNF-DELAY-MAX";
                        px.QualifiedName = "Dhcpv6Props.tcpIpDhcpV6CnfDelayMax";
                        px.Description = "Maximum delay in seconds before sending the first Confirm message. If this value is bigger than the previous minimum delay value a random delay will be chosen from the interval.";
                        px.LowerMultiplicity = 0;
                        px.UpperMultiplicity = 1;
                        px.LifeCycleStatus = "valid";
                    }
                    {
                        IPropertyDescriptor px = _typeDescriptor.PropertyDescriptors.AddNew();
                        px.Name = "TcpIpDhcpV6CnfDelayMin";
                        px.XsdName = "TCP-IP-DHCP-V-6-CNF-DELAY-MIN";
                        px.QualifiedName = "Dhcpv6Props.tcpIpDhcpV6CnfDelayMin";
                        px.Description = "Minimum delay in seconds before the first Confirm message will be sent.";
                        px.LowerMultiplicity = 0;
                        px.UpperMultiplicity = 1;
                        px.LifeCycleStatus = "valid";
                    }
                    {
                        IPropertyDescriptor px = _typeDescriptor.PropertyDescriptors.AddNew();
                        px.Name = "TcpIpDhcpV6InfDelayMax";
                        px.XsdName = "TCP-IP-DHCP-V-6-INF-DELAY-MAX";
                        px.QualifiedName = "Dhcpv6Props.tcpIpDhcpV6InfDelayMax";
                        px.Description = "Maximum delay in seconds before sending the first Information Request message. If this value is bigger than the previous minimum delay value a random delay will be chosen from the interval.";
                        px.LowerMultiplicity = 0;
                        px.UpperMultiplicity = 1;
                        px.LifeCycleStatus = "valid";
                    }
                    {
                        IPropertyDescriptor px = _typeDescriptor.PropertyDescriptors.AddNew();
                        px.Name = "TcpIpDhcpV6InfDelayMin";
                        px.XsdName = "TCP-IP-DHCP-V-6-INF-DELAY-MIN";
                        px.QualifiedName = "Dhcpv6Props.tcpIpDhcpV6InfDelayMin";
                        px.Description = "Minimum delay (s) before the first Information Request message will be sent.";
                        px.LowerMultiplicity = 0;
                        px.UpperMultiplicity = 1;
                        px.LifeCycleStatus = "valid";
                    }
                    {
                        IPropertyDescriptor px = _typeDescriptor.PropertyDescriptors.AddNew();
                        px.Name = "TcpIpDhcpV6SolDelayMax";
                        px.XsdName = "TCP-IP-DHCP-V-6-SOL-DELAY-MAX";
                        px.QualifiedName = "Dhcpv6Props.tcpIpDhcpV6SolDelayMax";
                        px.Description = "Maximum delay in seconds before sending the first Solicit message. If this value is bigger than the previous minimum delay value a random delay will be chosen from the interval.";
                        px.LowerMultiplicity = 0;
                        px.UpperMultiplicity = 1;
                        px.LifeCycleStatus = "valid";
                    }
                    {
                        IPropertyDescriptor px = _typeDescriptor.PropertyDescriptors.AddNew();
                        px.Name = "TcpIpDhcpV6SolDelayMin";
                        px.XsdName = "TCP-IP-DHCP-V-6-SOL-DELAY-MIN";
                        px.QualifiedName = "Dhcpv6Props.tcpIpDhcpV6SolDelayMin";
                        px.Description = "Minimum delay (s) before the first Solicit message will be sent.";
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
