/*
 * Builds one shared metadata descriptor for the IDataLinkLayerRule interface on first request and
 * caches it in a static field for every later caller. The getter fills in the type's XSD name,
 * qualified name, description and candidate life-cycle status. It then lists the interfaces the
 * type realizes and appends one property descriptor for each of the seven filter fields. Nothing
 * here resets the cache, so every caller shares the descriptor built by the first call.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDataLinkLayerRuleHelper
    {
        /// <summary>
        /// Stays null until the first read of TypeDescriptor, then holds the one instance returned
        /// from then on.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read builds the descriptor. Every later read skips to the return
                // and gets the same object, including any changes made to it since.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any further setup, which matters for the
                    // self-referencing call below. When the getter is re-entered, the null check
                    // fails and the half-built instance is returned, so the recursion does not go
                    // on without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IDataLinkLayerRule));
                    _typeDescriptor.XsdName = "IDataLinkLayerRule";
                    _typeDescriptor.QualifiedName = "DataLinkLayerRule";
                    _typeDescriptor.Description = "Configuration of filter rules on the DataLink layer";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";

                    // Reads this same property again. Because the field is already set, the call
                    // returns the descriptor under construction, so the type lists itself among
                    // its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataLinkLayerRuleHelper.TypeDescriptor);
                    // Reading the base object descriptor here builds it first if no caller has
                    // requested it yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    // One variable is reused for all seven properties; each AddNew call yields the
                    // entry that the assignments after it fill in.
                    IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DestinationMacAddress";
                    propertyDescriptor.XsdName = "DESTINATION-MAC-ADDRESS";
                    propertyDescriptor.QualifiedName = "DataLinkLayerRule.destinationMacAddress";
                    propertyDescriptor.Description = "Filter to match packets with the destination MAC address. [LifeCycleStatus = CANDIDATE!!!]";
                    // Lower 0 and upper 1 make the field optional and single-valued. The same
                    // bounds hold for all seven filters, so a rule may set only VlanId, for
                    // example, and leave the other six unset.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    // The property status matches the type's candidate status, and the same tag
                    // also appears inside the Description text, so both should change together.
                    propertyDescriptor.LifeCycleStatus = "candidate";
                    
                    // The mask is its own optional property, apart from the address it pairs with,
                    // so under these bounds either one can be present without the other.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DestinationMacAddressMask";
                    propertyDescriptor.XsdName = "DESTINATION-MAC-ADDRESS-MASK";
                    propertyDescriptor.QualifiedName = "DataLinkLayerRule.destinationMacAddressMask";
                    propertyDescriptor.Description = "Filter to match packets with the destination MAC address range. The destinationMacAddress with the destinationMacAddressMask defines the MAC address range. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";
                    
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "EtherType";
                    propertyDescriptor.XsdName = "ETHER-TYPE";
                    propertyDescriptor.QualifiedName = "DataLinkLayerRule.etherType";
                    propertyDescriptor.Description = "Filter to match packets based on the EtherType field in the Ethernet frame. The EtherType is used to indicate which protocol is encapsulated in the payload of the frame. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";
                    
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "SourceMacAddress";
                    propertyDescriptor.XsdName = "SOURCE-MAC-ADDRESS";
                    propertyDescriptor.QualifiedName = "DataLinkLayerRule.sourceMacAddress";
                    propertyDescriptor.Description = "Filter to match packets with the source MAC address. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";
                    
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "SourceMacAddressMask";
                    propertyDescriptor.XsdName = "SOURCE-MAC-ADDRESS-MASK";
                    propertyDescriptor.QualifiedName = "DataLinkLayerRule.sourceMacAddressMask";
                    propertyDescriptor.Description = "Filter to match packets with the source MAC address range. The sourceMacAddress with the sourceMacAddressMask defines the MAC address range. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";
                    
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "VlanId";
                    propertyDescriptor.XsdName = "VLAN-ID";
                    propertyDescriptor.QualifiedName = "DataLinkLayerRule.vlanId";
                    propertyDescriptor.Description = "Filter of packets with a specific VlanId. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";
                    
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "VlanPriority";
                    propertyDescriptor.XsdName = "VLAN-PRIORITY";
                    propertyDescriptor.QualifiedName = "DataLinkLayerRule.vlanPriority";
                    propertyDescriptor.Description = "Filter of packets with a specific Vlan priority. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";
                }
                // Returns the cached instance; during a re-entrant call made while the descriptor
                // is still being built, this is the partly filled descriptor.
                return _typeDescriptor;
            }
        }
    }
}
