/*
 * Builds, on first read, the descriptor for the ICouplingPort interface and caches it for every
 * later read. The descriptor holds names, a description, seven realized interface descriptors (its
 * own and the variation-point one among them) and sixteen property descriptors. Each property
 * carries lower and upper bounds on how many values it may hold, a life cycle status, and
 * optionally a set of allowed value type descriptors. Two of the properties also carry split data,
 * and one carries a binding time. Because the field is set before filling, reading any referenced
 * helper during the build either builds that helper's descriptor or returns its cached one.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation type for the AUTOSAR type ICouplingPort
    /// </summary>
    public class ICouplingPortHelper
    {
        /// <summary>
        /// Cached descriptor. It stays null until the first read of TypeDescriptor and then holds
        /// the single instance that every read returns.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Returns the static ITypeDescriptor instance for type ICouplingPort
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only a read that finds the field null runs the build block below; every other
                // read goes straight to the return.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before the lists are filled, so the nested
                    // TypeDescriptor read in the self-add returns this half-built instance instead
                    // of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(ICouplingPort));
                    _typeDescriptor.XsdName = "ICouplingPort";
                    _typeDescriptor.QualifiedName = "CouplingPort";
                    _typeDescriptor.Description = "A CouplingPort is used to connect a CouplingElement with an EcuInstance or two CouplingElements with each other via a CouplingPortConnection. Optionally, the CouplingPort may also have a reference to a macMulticastGroup and a defaultVLAN.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Realizes itself and the usual identifiable and referrable chain. It also
                    // adds IHasVariationPointHelper, which the FIFO descriptor does not list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    {
                        // ConnectionNegotiationBehavior, CouplingPortRole, MacLayerType,
                        // PhysicalLayerType and ReceiveActivity all follow this same pattern: an
                        // optional single value (0..1) with no type descriptor attached.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "ConnectionNegotiationBehavior";
                        pd.XsdName = "CONNECTION-NEGOTIATION-BEHAVIOR";
                        pd.QualifiedName = "CouplingPort.connectionNegotiationBehavior";
                        pd.Description = "Specifies the connection negotiation of the CouplingPort.";
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }
                    {
                        // CouplingPortDetails allows at most one nested value, and that value must
                        // be of the ICouplingPortDetails type. Reading that helper here builds it
                        // first if needed.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "CouplingPortDetails";
                        pd.XsdName = "COUPLING-PORT-DETAILS";
                        pd.QualifiedName = "CouplingPort.couplingPortDetails";
                        pd.Description = "Defines more details of a CouplingPort in case a more specific configuration is required.";
                        pd.TypeDescriptors.Add(ICouplingPortDetailsHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }
                    {
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "CouplingPortRole";
                        pd.XsdName = "COUPLING-PORT-ROLE";
                        pd.QualifiedName = "CouplingPort.couplingPortRole";
                        pd.Description = "Defines the role this CouplingPort takes in the context of the CouplingElement.";
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }
                    {
                        // CouplingPortSpeed is still declared, but its status is "removed". The
                        // status string, not the absence of the property, is what marks it as
                        // retired, so code that lists properties must check LifeCycleStatus to
                        // tell live properties from retired ones.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "CouplingPortSpeed";
                        pd.XsdName = "COUPLING-PORT-SPEED";
                        pd.QualifiedName = "CouplingPort.couplingPortSpeed";
                        pd.Description = "CouplingPort speed in bits/s. [LifeCycleStatus = REMOVED!!!]";
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "removed";
                    }
                    {
                        // DefaultVlanRef is an optional single reference whose allowed type is the
                        // Ethernet physical channel reference. VlanModifierRef further down allows
                        // the same type. The descriptions call the two exclusive of each other,
                        // but nothing in this descriptor enforces that.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "DefaultVlanRef";
                        pd.XsdName = "DEFAULT-VLAN-REF";
                        pd.QualifiedName = "CouplingPort.defaultVlan";
                        pd.Description = "The vLanIdentifier of the referenced VLAN is the Default-PVID (port VLAN ID). A Port VLAN ID is a default VLAN ID that is assigned to an access CouplingPort to designate the VLAN segment to which this port is connected. Also, if a CouplingPort has not been configured with any VLAN memberships, the virtual switchs Port VLAN ID (pvid) becomes the default VLAN ID for the ports connection. This identifier/tag is added for incoming untagged messages at the port (ingress tagging). For outgoing messages with this identifier, the tag is removed at the port (egress untagging, depending on the VlanMembership.sendActivity).";
                        pd.TypeDescriptors.Add(IEthernetPhysicalChannelObjectRefHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }
                    {
                        // MacAddressVlanAssignments is an unbounded list of VLAN-membership
                        // values. It is marked splitable, and its Splitkey is a comma-separated
                        // pair of paths: the entry's shortName and its variation point's
                        // shortLabel. Two entries with the same shortName but different shortLabel
                        // values therefore still have distinct keys.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "MacAddressVlanAssignments";
                        pd.XsdName = "MAC-ADDRESS-VLAN-ASSIGNMENTS";
                        pd.QualifiedName = "CouplingPort.macAddressVlanAssignment";
                        pd.Description = "Statically defines the assignment of MAC-Multicast-Addresses, optionally together with VLANs, to this CouplingPort.";
                        pd.TypeDescriptors.Add(IMacAddressVlanMembershipHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = int.MaxValue;
                        pd.IsSplitable = true;
                        pd.Splitkey = "macAddressVlanAssignment.shortName, macAddressVlanAssignment.variationPoint.shortLabel";
                        // The only property in this descriptor that sets LatestBindingTime; its
                        // value is "postBuild".
                        pd.LatestBindingTime = "postBuild";
                        pd.LifeCycleStatus = "valid";
                    }
                    {
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "MacLayerType";
                        pd.XsdName = "MAC-LAYER-TYPE";
                        pd.QualifiedName = "CouplingPort.macLayerType";
                        pd.Description = "Specifies the mac layer type of the CouplingPort.";
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }
                    {
                        // MacMulticastAddressRefs is an unbounded list of multicast-group
                        // references. It is kept with status "obsolete", which matches the marker
                        // in its description.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "MacMulticastAddressRefs";
                        pd.XsdName = "MAC-MULTICAST-ADDRESS-REFS";
                        pd.QualifiedName = "CouplingPort.macMulticastAddress";
                        pd.Description = "Assigns a set of MAC-Multicast-Addresses which are addressable via this CouplingPort. This is a static pre-configuration and further addresses may be learned during runtime. [LifeCycleStatus = OBSOLETE!!!]";
                        pd.TypeDescriptors.Add(IMacMulticastGroupObjectRefHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = int.MaxValue;
                        pd.LifeCycleStatus = "obsolete";
                    }
                    {
                        // MacSecPropss is an unbounded list of MACsec property values. Its status
                        // is "candidate", matching the marker in its description text.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "MacSecPropss";
                        pd.XsdName = "MAC-SEC-PROPSS";
                        pd.QualifiedName = "CouplingPort.macSecProps";
                        pd.Description = "Properties to configure MACsec (Media access control security) and the MKA (MACsec Key Agreement) for the CouplingPort (PHY). [LifeCycleStatus = CANDIDATE!!!]";
                        pd.TypeDescriptors.Add(IMacSecPropsHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = int.MaxValue;
                        pd.LifeCycleStatus = "candidate";
                    }
                    {
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "PhysicalLayerType";
                        pd.XsdName = "PHYSICAL-LAYER-TYPE";
                        pd.QualifiedName = "CouplingPort.physicalLayerType";
                        pd.Description = "Specifies the physical layer type of the CouplingPort.";
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }
                    {
                        // PlcaProps allows at most one nested value, and that value must be of the
                        // PLCA props type.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "PlcaProps";
                        pd.XsdName = "PLCA-PROPS";
                        pd.QualifiedName = "CouplingPort.plcaProps";
                        pd.Description = "Optional properties for configuration of PLCA (Physical Layer Collision Avoidance) in case 10-BASE-T1S Ethernet is used and PLCA is enabled on the CouplingPort (PHY).";
                        pd.TypeDescriptors.Add(IPlcaPropsHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }
                    {
                        // PncMappingRefs is an unbounded, splitable list of references. Its split
                        // key is just "pncMapping", a single path, unlike the two-path key used
                        // for the VLAN assignments above.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "PncMappingRefs";
                        pd.XsdName = "PNC-MAPPING-REFS";
                        pd.QualifiedName = "CouplingPort.pncMapping";
                        pd.Description = "Reference to the partial networks this CouplingPort participates in.";
                        pd.TypeDescriptors.Add(IPncMappingIdentObjectRefHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = int.MaxValue;
                        pd.IsSplitable = true;
                        pd.Splitkey = "pncMapping";
                        pd.LifeCycleStatus = "valid";
                    }
                    {
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "ReceiveActivity";
                        pd.XsdName = "RECEIVE-ACTIVITY";
                        pd.QualifiedName = "CouplingPort.receiveActivity";
                        pd.Description = "Defines the handling of frames at the ingress port.";
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }
                    {
                        // VlanMemberships is an unbounded list of VLAN-membership values. It sets
                        // no split data, so IsSplitable and Splitkey are left unset here.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "VlanMemberships";
                        pd.XsdName = "VLAN-MEMBERSHIPS";
                        pd.QualifiedName = "CouplingPort.vlanMembership";
                        pd.Description = "Messages of VLANs that are defined here can be communicated via the CouplingPort.";
                        pd.TypeDescriptors.Add(IVlanMembershipHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = int.MaxValue;
                        pd.LifeCycleStatus = "valid";
                    }
                    {
                        // VlanModifierRef has the same target type as DefaultVlanRef but is kept
                        // with status "removed".
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "VlanModifierRef";
                        pd.XsdName = "VLAN-MODIFIER-REF";
                        pd.QualifiedName = "CouplingPort.vlanModifier";
                        pd.Description = "All incoming messages at this CouplingPort shall be tagged with this VLAN Id. This tagging is performed regardless whether the message already has a VLAN tag or is untagged, an existing VLAN tag will be overwritten. This feature is XOR with CoupligPort.defaultVlan. [LifeCycleStatus = REMOVED!!!]";
                        pd.TypeDescriptors.Add(IEthernetPhysicalChannelObjectRefHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "removed";
                    }
                    {
                        // WakeupSleepOnDatalineConfigRef allows an optional single reference to
                        // the wakeup and sleep config. It is the last of the sixteen properties.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "WakeupSleepOnDatalineConfigRef";
                        pd.XsdName = "WAKEUP-SLEEP-ON-DATALINE-CONFIG-REF";
                        pd.QualifiedName = "CouplingPort.wakeupSleepOnDatalineConfig";
                        pd.Description = "Optional reference to EthernetWakeupSleepOnDatalineConfig.";
                        pd.TypeDescriptors.Add(IEthernetWakeupSleepOnDatalineConfigObjectRefHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }
                }
                // Returns the same cached instance on every read.
                return _typeDescriptor;
            }
        }
    }
}
