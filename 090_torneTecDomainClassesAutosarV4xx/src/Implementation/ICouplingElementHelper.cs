/*
 * Builds, on first read, the metadata descriptor for the ICouplingElement interface and caches it
 * in a static field for every later read. The descriptor holds the XSD and qualified names, the
 * interfaces the type realizes, and one property descriptor per member with its allowed element
 * types, multiplicity, lifecycle status and, for the two splittable collections, a split key.
 * Reading other helpers' TypeDescriptor getters can trigger building their descriptors. Because
 * each helper assigns its field before adding links, a helper reached again while its build is
 * still running hands back its partly built instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
#pragma warning disable
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICouplingElementHelper
    { 
        /// <summary>
        /// Null until TypeDescriptor is first read; from then on it holds the single descriptor
        /// returned to every caller, and nothing here resets it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Construction runs only while the field is null. Later reads, including
                // re-entrant reads from the links added below, skip the block and return the
                // stored instance.
                if (_typeDescriptor == null)
                {
                    // The assignment must come before any link is added. The first
                    // realized-interface entry reads this same getter, and because the field is
                    // already non-null it returns this object instead of recursing without end.
                    _typeDescriptor = new TypeDescriptor(typeof(ICouplingElement));
                    _typeDescriptor.XsdName = "ICouplingElement";
                    _typeDescriptor.QualifiedName = "CouplingElement";
                    _typeDescriptor.Description = "A CouplingElement is used to connect EcuInstances to the VLAN of an EthernetCluster. CouplingElements can reach from a simple hub to a complex managed switch or even devices with functionalities in higher layers. A CouplingElement that is not related to an EcuInstance occurs as a dedicated single device.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The type lists itself as its first realized interface. The getter call
                    // yields the descriptor still being filled.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICouplingElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // One variable is reused for every property. Each AddNew result is filled by
                    // the assignments that follow it until the next AddNew replaces p, so a
                    // setting placed after the wrong AddNew lands on the wrong property.
                    IPropertyDescriptor p;
                    p = _typeDescriptor.PropertyDescriptors.AddNew();
                    p.Name = "CommunicationClusterRef";
                    p.XsdName = "COMMUNICATION-CLUSTER-REF";
                    p.QualifiedName = "CouplingElement.communicationCluster";
                    p.Description = "This relationship defines to which cluster the CouplingElement belongs.";
                    
                    p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthernetClusterObjectRefHelper.TypeDescriptor);
                    // Lower 0 and upper 1 make the cluster reference optional and single-valued.
                    p.LowerMultiplicity = 0;
                    p.UpperMultiplicity = 1;
                    p.LifeCycleStatus = "valid";
                    p = _typeDescriptor.PropertyDescriptors.AddNew();
                    p.Name = "CouplingElementDetails";
                    p.XsdName = "COUPLING-ELEMENT-DETAILS";
                    p.QualifiedName = "CouplingElement.couplingElementDetails";
                    p.Description = "Definition of details for this specific CouplingElement. The upper multiplicity of this role has been increased to * due to resolving an atpVariation stereotype. The previous value was 1. [LifeCycleStatus = CANDIDATE!!!]";
                    
                    p.TypeDescriptors.Add(ICouplingElementSwitchDetailsHelper.TypeDescriptor);
                    p.LowerMultiplicity = 0;
                    // int.MaxValue is used as the open upper bound, so any number of detail
                    // entries is allowed and none is required.
                    p.UpperMultiplicity = int.MaxValue;
                    p.IsSplitable = true;
                    // The split key is a comma-separated list of paths, here the entry's short
                    // name and its variation point's short label, that together identify a details
                    // entry when the collection is split.
                    p.Splitkey = "couplingElementDetails.shortName, couplingElementDetails.variationPoint.shortLabel";
                    p.LatestBindingTime = "postBuild";
                    // Lifecycle status is kept per property. This one is candidate while the type
                    // itself is valid.
                    p.LifeCycleStatus = "candidate";
                    p = _typeDescriptor.PropertyDescriptors.AddNew();
                    p.Name = "CouplingPorts";
                    p.XsdName = "COUPLING-PORTS";
                    p.QualifiedName = "CouplingElement.couplingPort";
                    p.Description = "Hardware Port of the CouplingElement that is used to connect this CouplingPort to EcuInstances or other CouplingElements.";
                    
                    p.TypeDescriptors.Add(ICouplingPortHelper.TypeDescriptor);
                    p.LowerMultiplicity = 0;
                    p.UpperMultiplicity = int.MaxValue;
                    p.IsSplitable = true;
                    p.Splitkey = "couplingPort.shortName, couplingPort.variationPoint.shortLabel";
                    p.LatestBindingTime = "postBuild";
                    p.LifeCycleStatus = "valid";
                    p = _typeDescriptor.PropertyDescriptors.AddNew();
                    p.Name = "CouplingType";
                    p.XsdName = "COUPLING-TYPE";
                    p.QualifiedName = "CouplingElement.couplingType";
                    p.Description = "Describes the coupling type of this CouplingElement.";
                    
                    // No element type descriptor is added for CouplingType. Only names,
                    // description, multiplicity and status are recorded.
                    p.LowerMultiplicity = 0;
                    p.UpperMultiplicity = 1;
                    p.LifeCycleStatus = "valid";
                    p = _typeDescriptor.PropertyDescriptors.AddNew();
                    p.Name = "EcuInstanceRef";
                    p.XsdName = "ECU-INSTANCE-REF";
                    p.QualifiedName = "CouplingElement.ecuInstance";
                    p.Description = "Optional reference to the ECU where the CouplingElement is located.";
                    
                    p.TypeDescriptors.Add(IEcuInstanceObjectRefHelper.TypeDescriptor);
                    p.LowerMultiplicity = 0;
                    p.UpperMultiplicity = 1;
                    p.LifeCycleStatus = "valid";
                    p = _typeDescriptor.PropertyDescriptors.AddNew();
                    p.Name = "FirewallRuleRefs";
                    p.XsdName = "FIREWALL-RULE-REFS";
                    p.QualifiedName = "CouplingElement.firewallRule";
                    p.Description = "Firewall rules defined in the context of a CouplingElement. [LifeCycleStatus = CANDIDATE!!!]";
                    
                    // Unbounded list of firewall references with candidate status. Unlike the
                    // details and ports collections, it is not marked splittable and has no split
                    // key.
                    p.TypeDescriptors.Add(IStateDependentFirewallObjectRefHelper.TypeDescriptor);
                    p.LowerMultiplicity = 0;
                    p.UpperMultiplicity = int.MaxValue;
                    p.LifeCycleStatus = "candidate";
                    p = _typeDescriptor.PropertyDescriptors.AddNew();
                    p.Name = "SwitchMacAddressLearningMode";
                    p.XsdName = "SWITCH-MAC-ADDRESS-LEARNING-MODE";
                    p.QualifiedName = "CouplingElement.switchMacAddressLearningMode";
                    p.Description = "Defines the MAC address learning mode of the Ethernet switch.";
                    
                    // As with CouplingType, no element type is attached. The property is optional
                    // and single-valued.
                    p.LowerMultiplicity = 0;
                    p.UpperMultiplicity = 1;
                    p.LifeCycleStatus = "valid";
                }
                // Every call after the first returns the same instance without rebuilding it.
                return _typeDescriptor;
            }
        }
        
    }

}
#pragma warning restore
