/*
 * Lazily builds and caches the descriptor for the ICommunicationConnector interface. The first
 * read stores the object, lists seven realized interfaces including itself, and then adds six
 * property descriptors. These cover a single controller reference, two single-valued settings, one
 * draft setting, and two unbounded collections. One of the collections is splittable with a
 * postBuild binding time and the other is ordered. Reading this getter may build the descriptors
 * of every helper it names, and each later read returns the same cached instance.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// There are no comments for ICommunicationConnectorHelper in the schema.
    /// </summary>
    public class ICommunicationConnectorHelper
    {
        
        /// <summary>
        /// Stays null until the getter builds it. This class has no other writer.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the corresponding type descriptor.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The whole build is skipped once a descriptor is cached.
                if ((_typeDescriptor == null))
                {
                    // The field is filled before the interface list reads TypeDescriptor for the
                    // self-entry. Without this, that read would start the build again and never
                    // finish.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICommunicationConnector));
                    _typeDescriptor.XsdName = "ICommunicationConnector";
                    _typeDescriptor.QualifiedName = "CommunicationConnector";
                    _typeDescriptor.Description = "The connection between the referencing ECU and the referenced channel via the r" +
                        "eferenced controller. Connectors are used to describe the bus interfaces of th" +
                        "e ECUs and to specify the sending/receiving behavior. Each CommunicationConnect" +
                        "or has a reference to exactly one communicationController. Note: Several Commun" +
                        "icationConnectors can be assigned to one PhysicalChannel in the scope of one ECU" +
                        " Instance.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The first realized interface is the descriptor itself, which is the partly
                    // built instance stored above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // From here on, other helpers' getters run. Any that are not yet cached build
                    // their descriptors now.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IHasVariationPointHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor TempPropertyDesc1;
                    TempPropertyDesc1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    TempPropertyDesc1.Name = "CommControllerRef";
                    TempPropertyDesc1.XsdName = "COMM-CONTROLLER-REF";
                    TempPropertyDesc1.QualifiedName = "CommunicationConnector.commController";
                    TempPropertyDesc1.Description = "Reference to the communication controller. The CommunicationConnector and refere" +
                        "nced CommunicationController shall be aggregated by the same ECUInstance. The c" +
                        "ommunicationController can be referenced by several CommunicationConnector elem" +
                        "ents. This is important for the FlexRay Bus. FlexRay communicates via two physi" +
                        "cal channels. But only one controller in an ECU is responsible for both channel" +
                        "s. Thus, two connectors (for channel A and for channel B) shall reference to th" +
                        "e same controller.";
                    // The only allowed type is the descriptor of the controller reference
                    // interface. The property therefore holds a reference object rather than a
                    // controller instance.
                    TempPropertyDesc1.TypeDescriptors.Add(Implementation.ICommunicationControllerObjectRefHelper.TypeDescriptor);
                    // The multiplicity is 0..1, so a connector may name one controller or none at
                    // all.
                    TempPropertyDesc1.LowerMultiplicity = 0;
                    TempPropertyDesc1.UpperMultiplicity = 1;
                    TempPropertyDesc1.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor TempPropertyDesc2;
                    TempPropertyDesc2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    TempPropertyDesc2.Name = "CreateEcuWakeupSource";
                    TempPropertyDesc2.XsdName = "CREATE-ECU-WAKEUP-SOURCE";
                    TempPropertyDesc2.QualifiedName = "CommunicationConnector.createEcuWakeupSource";
                    TempPropertyDesc2.Description = "If this parameter is available and set to true then a channel wakeup source shal" +
                        "l be created for the PhysicalChannel referencing this CommunicationConnector.";
                    // CreateEcuWakeupSource is optional and single. The description ties its
                    // effect to the value being present and true, so an absent value and false are
                    // both allowed.
                    TempPropertyDesc2.LowerMultiplicity = 0;
                    TempPropertyDesc2.UpperMultiplicity = 1;
                    TempPropertyDesc2.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor TempPropertyDesc3;
                    TempPropertyDesc3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    TempPropertyDesc3.Name = "DynamicPncToChannelMappingEnabled";
                    TempPropertyDesc3.XsdName = "DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED";
                    TempPropertyDesc3.QualifiedName = "CommunicationConnector.dynamicPncToChannelMappingEnabled";
                    TempPropertyDesc3.Description = "Defines if this EcuInstance shall implement the dynamic PNC-to-channel-mapping fu" +
                        "nctionality on this CommunicationConnector and its respective PhysicalChannel. " +
                        "[LifeCycleStatus = DRAFT!!!]";
                    TempPropertyDesc3.LowerMultiplicity = 0;
                    TempPropertyDesc3.UpperMultiplicity = 1;
                    // This is the only property in this helper with status "draft". The
                    // description string ends with the matching marker.
                    TempPropertyDesc3.LifeCycleStatus = "draft";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor TempPropertyDesc4;
                    TempPropertyDesc4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    TempPropertyDesc4.Name = "EcuCommPortInstances";
                    TempPropertyDesc4.XsdName = "ECU-COMM-PORT-INSTANCES";
                    TempPropertyDesc4.QualifiedName = "CommunicationConnector.ecuCommPortInstance";
                    TempPropertyDesc4.Description = "An ECUs reception or send ports. atpVariation: If signals/PDUs/frames are variab" +
                        "le, the corresponding ports shall be variable, too.";
                    // The three port types accepted here are the same three named by the choice
                    // interface ICommunicationConnector_EcuCommPortInstance.
                    TempPropertyDesc4.TypeDescriptors.Add(Implementation.IFramePortHelper.TypeDescriptor);
                    TempPropertyDesc4.TypeDescriptors.Add(Implementation.IIPduPortHelper.TypeDescriptor);
                    TempPropertyDesc4.TypeDescriptors.Add(Implementation.IISignalPortHelper.TypeDescriptor);
                    TempPropertyDesc4.LowerMultiplicity = 0;
                    // An upper bound of int.MaxValue means no limit, so a connector may hold zero
                    // or any number of port instances.
                    TempPropertyDesc4.UpperMultiplicity = int.MaxValue;
                    TempPropertyDesc4.IsSplitable = true;
                    // The split key combines two comma-separated paths: the port's shortName and
                    // the shortLabel of its variation point.
                    TempPropertyDesc4.Splitkey = "ecuCommPortInstance.shortName, ecuCommPortInstance.variationPoint.shortLabel";
                    // The binding time here is postBuild, which differs from the systemDesignTime
                    // used for PhysicalChannels in the content helper.
                    TempPropertyDesc4.LatestBindingTime = "postBuild";
                    TempPropertyDesc4.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor TempPropertyDesc5;
                    TempPropertyDesc5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    TempPropertyDesc5.Name = "PncFilterArrayMasks";
                    TempPropertyDesc5.XsdName = "PNC-FILTER-ARRAY-MASKS";
                    TempPropertyDesc5.QualifiedName = "CommunicationConnector.pncFilterArrayMask";
                    TempPropertyDesc5.Description = "Bit mask for NM-Pdu Payload used to configure the NM filter mask for the Network" +
                        " Management.";
                    TempPropertyDesc5.LowerMultiplicity = 0;
                    TempPropertyDesc5.UpperMultiplicity = int.MaxValue;
                    // PncFilterArrayMasks is unbounded like EcuCommPortInstances. It is the one
                    // property here marked as ordered, and it has no split key or binding time.
                    TempPropertyDesc5.IsOrdered = true;
                    TempPropertyDesc5.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor TempPropertyDesc6;
                    TempPropertyDesc6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    TempPropertyDesc6.Name = "PncGatewayType";
                    TempPropertyDesc6.XsdName = "PNC-GATEWAY-TYPE";
                    TempPropertyDesc6.QualifiedName = "CommunicationConnector.pncGatewayType";
                    TempPropertyDesc6.Description = "Defines if this EcuInstance shall implement the PncGateway functionality on this" +
                        " CommunicationConnector and its respective PhysicalChannel. Several EcuInstances" +
                        " on the same PhysicalChannel can have the PncGateway functionality enabled, but" +
                        " only one of them shall have the pncGatewayType \"active\".";
                    // PncGatewayType is optional and single. The description limits the "active"
                    // value to one EcuInstance per channel, and nothing in this block enforces
                    // that.
                    TempPropertyDesc6.LowerMultiplicity = 0;
                    TempPropertyDesc6.UpperMultiplicity = 1;
                    TempPropertyDesc6.LifeCycleStatus = "valid";
                }
                // Returns the cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
#pragma warning restore 1591
