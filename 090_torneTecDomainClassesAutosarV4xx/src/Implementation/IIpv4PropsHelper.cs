/*
 * Builds the metadata descriptor for the IPv4 configuration interface on first use and caches it.
 * The interface groups three optional sub-configurations: ARP, Auto-IP and fragmentation. Each
 * property here is linked to the descriptor of its value type by reading another helper's static
 * TypeDescriptor. As a result, the first read of this descriptor also builds those nested
 * descriptors if they are not yet cached.
 */
using torneTec.DomainClasses.Autosar.Foundation;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IIpv4PropsHelper
    {
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set before the additions below, so the self-reference two lines on gets this
                    // object back rather than recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IIpv4Props));
                    _typeDescriptor.XsdName = "IIpv4Props";
                    _typeDescriptor.QualifiedName = "Ipv4Props";
                    _typeDescriptor.Description = "This meta-class specifies the configuration options for IPv4.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The getter re-enters here, finds the field set, and the descriptor lists
                    // itself as its first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor pd_arpProps_6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_arpProps_6.Name = "ArpProps";
                    pd_arpProps_6.XsdName = "ARP-PROPS";
                    pd_arpProps_6.QualifiedName = "Ipv4Props.arpProps";
                    pd_arpProps_6.Description = "Configuration properties for the ARP (Address Resolution Protocol).";
                    // Attaches the value type of ArpProps; reading
                    // IIpv4ArpPropsHelper.TypeDescriptor builds that descriptor if this is its
                    // first use.
                    pd_arpProps_6.TypeDescriptors.Add(IIpv4ArpPropsHelper.TypeDescriptor);
                    pd_arpProps_6.LowerMultiplicity = 0;
                    pd_arpProps_6.UpperMultiplicity = 1;
                    pd_arpProps_6.LifeCycleStatus = "valid";
                    IPropertyDescriptor pd_autoIpProps_7 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_autoIpProps_7.Name = "AutoIpProps";
                    pd_autoIpProps_7.XsdName = "AUTO-IP-PROPS";
                    pd_autoIpProps_7.QualifiedName = "Ipv4Props.autoIpProps";
                    pd_autoIpProps_7.Description = "Configuration options for Auto-IP (automatic private IP addressing).";
                    // Same pattern for Auto-IP: the property's value is described by the
                    // descriptor that IIpv4AutoIpPropsHelper supplies.
                    pd_autoIpProps_7.TypeDescriptors.Add(IIpv4AutoIpPropsHelper.TypeDescriptor);
                    pd_autoIpProps_7.LowerMultiplicity = 0;
                    pd_autoIpProps_7.UpperMultiplicity = 1;
                    pd_autoIpProps_7.LifeCycleStatus = "valid";
                    IPropertyDescriptor pd_fragmentationProps_8 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_fragmentationProps_8.Name = "FragmentationProps";
                    pd_fragmentationProps_8.XsdName = "FRAGMENTATION-PROPS";
                    pd_fragmentationProps_8.QualifiedName = "Ipv4Props.fragmentationProps";
                    pd_fragmentationProps_8.Description = "Configuration options for IPv4 packet fragmentation/reassembly.";
                    // Links to the descriptor from IIpv4FragmentationPropsHelper, so its four
                    // reassembly settings describe what a FragmentationProps value holds.
                    pd_fragmentationProps_8.TypeDescriptors.Add(IIpv4FragmentationPropsHelper.TypeDescriptor);
                    // Bounds 0 and 1: the fragmentation block may be absent or appear once, as
                    // with the other two blocks.
                    pd_fragmentationProps_8.LowerMultiplicity = 0;
                    pd_fragmentationProps_8.UpperMultiplicity = 1;
                    pd_fragmentationProps_8.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
