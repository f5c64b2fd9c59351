/*
 * Builds and caches the candidate-status descriptor for a data-link layer filter rule with five
 * optional, single-valued properties: destination MAC, EtherType, source MAC, VLAN id and VLAN
 * priority. The two MAC properties are typed by the MAC address helper's descriptor, so each
 * carries an address plus mask. The other three have no type descriptor here. The first read of
 * this getter also builds the MAC descriptor if it is not cached yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IStreamFilterRuleDataLinkLayerHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before the self-reference and before the MAC helper is
                    // read.
                    _typeDescriptor = new TypeDescriptor(typeof(IStreamFilterRuleDataLinkLayer));
                    _typeDescriptor.XsdName = "IStreamFilterRuleDataLinkLayer";
                    _typeDescriptor.QualifiedName = @"StreamFilterRuleDataLinkLayer";
                    _typeDescriptor.Description = "Configuration of filter rules on the DataLink layer";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"candidate";
                    // Besides itself, the rule realizes only the base AUTOSAR object interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "DestinationMacAddress";
                        propertyDescriptor.XsdName = "DESTINATION-MAC-ADDRESS";
                        propertyDescriptor.QualifiedName = @"StreamFilterRuleDataLinkLayer.destinationMacAddress";
                        propertyDescriptor.Description = "Filter to match packets with the destination MAC address/mask. [LifeCycleStatus = CANDIDATE!!!]";
                        // This first read of the MAC helper builds its descriptor if needed. The
                        // read for the source MAC below returns the same cached instance.
                        propertyDescriptor.TypeDescriptors.Add(IStreamFilterMacAddressHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"candidate";
                    }
                    {
                        var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // EtherType has no type descriptor, so its value is left unconstrained by
                        // this descriptor.
                        propertyDescriptor.Name = "EtherType";
                        propertyDescriptor.XsdName = "ETHER-TYPE";
                        propertyDescriptor.QualifiedName = @"StreamFilterRuleDataLinkLayer.etherType";
                        propertyDescriptor.Description = "Filter to match packets based on the EtherType field in the Ethernet frame. [LifeCycleStatus = CANDIDATE!!!]";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"candidate";
                    }
                    {
                        var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "SourceMacAddress";
                        propertyDescriptor.XsdName = "SOURCE-MAC-ADDRESS";
                        propertyDescriptor.QualifiedName = @"StreamFilterRuleDataLinkLayer.sourceMacAddress";
                        propertyDescriptor.Description = "Filter to match packets with the source MAC address/mask. [LifeCycleStatus = CANDIDATE!!!]";
                        // The source MAC shares the MAC descriptor with the destination MAC. Any
                        // change to that helper affects both properties.
                        propertyDescriptor.TypeDescriptors.Add(IStreamFilterMacAddressHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"candidate";
                    }
                    {
                        var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // VLAN id, like EtherType, is optional and has no type descriptor.
                        propertyDescriptor.Name = "VlanId";
                        propertyDescriptor.XsdName = "VLAN-ID";
                        propertyDescriptor.QualifiedName = @"StreamFilterRuleDataLinkLayer.vlanId";
                        propertyDescriptor.Description = "Filter of packets with a VlanId. [LifeCycleStatus = CANDIDATE!!!]";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"candidate";
                    }
                    {
                        var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // VLAN priority is the last of the five blocks, so it is added last.
                        propertyDescriptor.Name = "VlanPriority";
                        propertyDescriptor.XsdName = "VLAN-PRIORITY";
                        propertyDescriptor.QualifiedName = @"StreamFilterRuleDataLinkLayer.vlanPriority";
                        propertyDescriptor.Description = "Filter of packets with a Vlan priority. [LifeCycleStatus = CANDIDATE!!!]";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"candidate";
                    }
                }

                // Later reads return the cached descriptor, which keeps referring to the shared
                // MAC descriptor.
                return _typeDescriptor;
            }
        }
    }
}
