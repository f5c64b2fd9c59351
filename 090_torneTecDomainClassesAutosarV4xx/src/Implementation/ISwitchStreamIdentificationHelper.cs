/*
 * Builds the descriptor for the ISwitchStreamIdentification interface on first read, then returns
 * the cached instance. The type and every property are marked candidate rather than valid. It
 * realizes the identifiable, multilanguage referrable, referrable, referrable object and base
 * object interfaces. It declares seven properties: two unbounded lists of coupling port references
 * for egress and ingress, four optional single filter actions and one optional stream filter rule.
 * Reading the helpers of the property types during construction may build those descriptors as
 * well.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.ComponentModel;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;
    
    
    public class ISwitchStreamIdentificationHelper
    {
        
        /// <summary>
        /// Holds null until the first read, then the one descriptor every read returns.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwitchStreamIdentification));
                    _typeDescriptor.XsdName = "ISwitchStreamIdentification";
                    _typeDescriptor.QualifiedName = "SwitchStreamIdentification";
                    _typeDescriptor.Description = "SwitchStreamIdentification";
                    _typeDescriptor.IsInterface = true;
                    // "candidate" differs from the "valid" used by the other descriptors here.
                    // Each property below is also set to candidate, and their descriptions repeat
                    // the status as text.
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // This returns the descriptor under construction, so the type lists itself
                    // first, ahead of the five inherited interface descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwitchStreamIdentificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Properties are created in alphabetical order of Name, so egress comes before
                    // the filter actions and ingress comes after them.
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "EgressPortRefs";
                    propertyDescriptor.XsdName = "EGRESS-PORT-REFS";
                    propertyDescriptor.QualifiedName = "SwitchStreamIdentification.egressPort";
                    propertyDescriptor.Description = @"Reference to the CouplingPort to be taken into account as the egress role for this SwitchStreamIdentification. [LifeCycleStatus = CANDIDATE!!!]";
                    // Typed by the coupling port reference descriptor, so each item is a reference
                    // to a port rather than a port.
                    propertyDescriptor.TypeDescriptors.Add(ICouplingPortObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    // A lower bound of 0 with int.MaxValue as the upper bound allows any number of
                    // egress ports, including none.
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.LifeCycleStatus = "candidate";
                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "FilterActionBlockSource";
                    propertyDescriptor1.XsdName = "FILTER-ACTION-BLOCK-SOURCE";
                    propertyDescriptor1.QualifiedName = "SwitchStreamIdentification.filterActionBlockSource";
                    propertyDescriptor1.Description = @"Enables Blocking all frames from the MAC address. [LifeCycleStatus = CANDIDATE!!!]";
                    // This code adds no type descriptor to this property; only bounds 0 and 1 and
                    // the status are set. FilterActionDropFrame and FilterActionVlanModification
                    // are handled the same way.
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "candidate";
                    IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "FilterActionDestPortModification";
                    propertyDescriptor2.XsdName = "FILTER-ACTION-DEST-PORT-MODIFICATION";
                    propertyDescriptor2.QualifiedName = "SwitchStreamIdentification.filterActionDestPortModification";
                    propertyDescriptor2.Description = @"Defines the action to modify the destination port(s) determined by the frame forwarding process for an particular Ethernet frame. [LifeCycleStatus = CANDIDATE!!!]";
                    // Unlike the block source, drop frame and VLAN actions, this filter action is
                    // typed by its own destination port modification descriptor.
                    propertyDescriptor2.TypeDescriptors.Add(ISwitchStreamFilterActionDestPortModificationHelper.TypeDescriptor);
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "candidate";
                    IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor3.Name = "FilterActionDropFrame";
                    propertyDescriptor3.XsdName = "FILTER-ACTION-DROP-FRAME";
                    propertyDescriptor3.QualifiedName = "SwitchStreamIdentification.filterActionDropFrame";
                    propertyDescriptor3.Description = @"Enables Drop Frame action. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor3.LowerMultiplicity = 0;
                    propertyDescriptor3.UpperMultiplicity = 1;
                    propertyDescriptor3.LifeCycleStatus = "candidate";
                    IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor4.Name = "FilterActionVlanModification";
                    propertyDescriptor4.XsdName = "FILTER-ACTION-VLAN-MODIFICATION";
                    propertyDescriptor4.QualifiedName = "SwitchStreamIdentification.filterActionVlanModification";
                    propertyDescriptor4.Description = @"Defines the action to modify the VLAN-ID within a VLAN tag of an Ethernet frame. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor4.LowerMultiplicity = 0;
                    propertyDescriptor4.UpperMultiplicity = 1;
                    propertyDescriptor4.LifeCycleStatus = "candidate";
                    IPropertyDescriptor propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor5.Name = "IngressPortRefs";
                    propertyDescriptor5.XsdName = "INGRESS-PORT-REFS";
                    propertyDescriptor5.QualifiedName = "SwitchStreamIdentification.ingressPort";
                    propertyDescriptor5.Description = @"Reference to the CouplingPort to be taken into account as the ingress role for this SwitchStreamIdentification. [LifeCycleStatus = CANDIDATE!!!]";
                    // Ingress uses the same coupling port reference descriptor and bounds as
                    // egress. Only Name, XsdName, QualifiedName and Description tell the two roles
                    // apart.
                    propertyDescriptor5.TypeDescriptors.Add(ICouplingPortObjectRefHelper.TypeDescriptor);
                    propertyDescriptor5.LowerMultiplicity = 0;
                    propertyDescriptor5.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor5.LifeCycleStatus = "candidate";
                    IPropertyDescriptor propertyDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor6.Name = "StreamFilterRule";
                    propertyDescriptor6.XsdName = "STREAM-FILTER-RULE";
                    propertyDescriptor6.QualifiedName = "SwitchStreamIdentification.streamFilterRule";
                    propertyDescriptor6.Description = @"Definition of a stream filter rule for this SwitchStreamIdentification. [LifeCycleStatus = CANDIDATE!!!]";
                    // The stream filter rule is optional and single, typed by its own descriptor;
                    // reading that helper may build the descriptor on the spot.
                    propertyDescriptor6.TypeDescriptors.Add(ISwitchStreamFilterRuleHelper.TypeDescriptor);
                    propertyDescriptor6.LowerMultiplicity = 0;
                    propertyDescriptor6.UpperMultiplicity = 1;
                    propertyDescriptor6.LifeCycleStatus = "candidate";
                }
                return _typeDescriptor;
            }
        }
    }
}
