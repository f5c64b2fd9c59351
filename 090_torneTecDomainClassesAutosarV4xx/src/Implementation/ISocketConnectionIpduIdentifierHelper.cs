/*
 * Lazily builds and caches the metadata descriptor for ISocketConnectionIpduIdentifier. It carries
 * properties with the same names and XSD names as those of ISoConIPduIdentifier, plus references
 * whose status is removed or obsolete. Unlike that type, it realizes only itself and the base
 * object interface, not the referrable interfaces. Its reference properties read the IfPdu,
 * PduTriggering and SoAdRoutingGroup object-reference descriptors, so the first read here can
 * build those too.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation class for the interface <see cref="ISocketConnectionIpduIdentifier"/>.
    /// </summary>
    public class ISocketConnectionIpduIdentifierHelper
    {
        /// <summary>
        /// Holds the cached descriptor. It is null until the first read and never reset afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Returns the cached descriptor and builds it only while the field is null.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (ISocketConnectionIpduIdentifierHelper._typeDescriptor == null)
                {
                    // The field is assigned before the self-lookup below so that the lookup
                    // returns this instance instead of entering the getter's build block again.
                    ISocketConnectionIpduIdentifierHelper._typeDescriptor = new TypeDescriptor(typeof (ISocketConnectionIpduIdentifier));
                    ISocketConnectionIpduIdentifierHelper._typeDescriptor.XsdName = "ISocketConnectionIpduIdentifier";
                    ISocketConnectionIpduIdentifierHelper._typeDescriptor.QualifiedName = "SocketConnectionIpduIdentifier";
                    // The description says the identifier can be ignored when only one IPdu uses
                    // the connection. Nothing in this descriptor checks that condition.
                    ISocketConnectionIpduIdentifierHelper._typeDescriptor.Description = "An Identifier is required in case of one port per ECU communication where multiple Pdus are transmitted over the same connection. If only one IPdu is transmitted over the connetion this attribute can be ignored.";
                    ISocketConnectionIpduIdentifierHelper._typeDescriptor.IsInterface = true;
                    ISocketConnectionIpduIdentifierHelper._typeDescriptor.LifeCycleStatus = "valid";

                    // The partly built descriptor is listed as its own first realized interface.
                    ISocketConnectionIpduIdentifierHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(ISocketConnectionIpduIdentifierHelper.TypeDescriptor);
                    ISocketConnectionIpduIdentifierHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // One variable is reused: each AddNew appends an entry and the following lines
                    // fill it.
                    IPropertyDescriptor memberDescriptor;
                    // Property HeaderId
                    memberDescriptor = ISocketConnectionIpduIdentifierHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    memberDescriptor.Name = "HeaderId";
                    memberDescriptor.XsdName = "HEADER-ID";
                    // Qualified names here carry the SocketConnectionIpduIdentifier prefix. Apart
                    // from that prefix, these four value properties match those of
                    // SoConIPduIdentifier; only HeaderId's description differs, since it omits the
                    // SOME/IP sentence.
                    memberDescriptor.QualifiedName = "SocketConnectionIpduIdentifier.headerId";
                    memberDescriptor.Description = "If multiple Pdus are transmitted over the same connection this headerId can be used to distinguish between the different Pdus.";
                    // Every one of the seven properties of this type has a lower multiplicity of
                    // 0, so each is optional.
                    memberDescriptor.LowerMultiplicity = 0;
                    memberDescriptor.UpperMultiplicity = 1;
                    memberDescriptor.LifeCycleStatus = "valid";

                    // Property PduCollectionPduTimeout
                    memberDescriptor = ISocketConnectionIpduIdentifierHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    memberDescriptor.Name = "PduCollectionPduTimeout";
                    memberDescriptor.XsdName = "PDU-COLLECTION-PDU-TIMEOUT";
                    memberDescriptor.QualifiedName = "SocketConnectionIpduIdentifier.pduCollectionPduTimeout";
                    memberDescriptor.Description = "Defines the timeout in seconds the PDU collection shall be transmitted at the latest after this PDU has been put into the buffer.";
                    memberDescriptor.LowerMultiplicity = 0;
                    memberDescriptor.UpperMultiplicity = 1;
                    memberDescriptor.LifeCycleStatus = "valid";

                    // Property PduCollectionSemantics
                    memberDescriptor = ISocketConnectionIpduIdentifierHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    memberDescriptor.Name = "PduCollectionSemantics";
                    memberDescriptor.XsdName = "PDU-COLLECTION-SEMANTICS";
                    memberDescriptor.QualifiedName = "SocketConnectionIpduIdentifier.pduCollectionSemantics";
                    memberDescriptor.Description = "Specifies if the referenced PduTriggering shall be collected using a queued (i.e. all PDU instances) or last-is-best (i.e. only the last PDU instance) semantics. If this attribute is not present the behavior of \"queued\" is assumed.";
                    memberDescriptor.LowerMultiplicity = 0;
                    memberDescriptor.UpperMultiplicity = 1;
                    memberDescriptor.LifeCycleStatus = "valid";

                    // Property PduCollectionTrigger
                    memberDescriptor = ISocketConnectionIpduIdentifierHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    memberDescriptor.Name = "PduCollectionTrigger";
                    memberDescriptor.XsdName = "PDU-COLLECTION-TRIGGER";
                    memberDescriptor.QualifiedName = "SocketConnectionIpduIdentifier.pduCollectionTrigger";
                    memberDescriptor.Description = "Defines whether the referenced Pdu contributes to the triggering of the socket transmission if Pdu collection is enabled for this socket.";
                    memberDescriptor.LowerMultiplicity = 0;
                    memberDescriptor.UpperMultiplicity = 1;
                    memberDescriptor.LifeCycleStatus = "valid";

                    // Property PduRef
                    memberDescriptor = ISocketConnectionIpduIdentifierHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    memberDescriptor.Name = "PduRef";
                    memberDescriptor.XsdName = "PDU-REF";
                    memberDescriptor.QualifiedName = "SocketConnectionIpduIdentifier.pdu";
                    memberDescriptor.Description = "This reference is deprecated and will be removed in future. Old description: Reference to an IPdu that is mapped to a socket connection. [LifeCycleStatus = REMOVED!!!]";
                    // Typed by the IfPdu object-reference descriptor, whereas both
                    // PduTriggeringRef entries use the PduTriggering reference descriptor.
                    memberDescriptor.TypeDescriptors.Add(IfPduObjectRefHelper.TypeDescriptor);
                    memberDescriptor.LowerMultiplicity = 0;
                    memberDescriptor.UpperMultiplicity = 1;
                    // Status removed. The two references that follow are obsolete, so only the
                    // four value properties keep the valid status.
                    memberDescriptor.LifeCycleStatus = "removed";

                    // Property PduTriggeringRef
                    memberDescriptor = ISocketConnectionIpduIdentifierHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    memberDescriptor.Name = "PduTriggeringRef";
                    memberDescriptor.XsdName = "PDU-TRIGGERING-REF";
                    memberDescriptor.QualifiedName = "SocketConnectionIpduIdentifier.pduTriggering";
                    memberDescriptor.Description = "Reference to a Pdu that is mapped to a socket connection. [LifeCycleStatus = OBSOLETE!!!]";
                    memberDescriptor.TypeDescriptors.Add(IPduTriggeringObjectRefHelper.TypeDescriptor);
                    memberDescriptor.LowerMultiplicity = 0;
                    memberDescriptor.UpperMultiplicity = 1;
                    // Obsolete here, although the same PDU-TRIGGERING-REF on SoConIPduIdentifier
                    // is marked valid.
                    memberDescriptor.LifeCycleStatus = "obsolete";

                    // Property RoutingGroupRefs
                    memberDescriptor = ISocketConnectionIpduIdentifierHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    // The plural name matches the unbounded range below; this is the only
                    // list-valued property of the type.
                    memberDescriptor.Name = "RoutingGroupRefs";
                    memberDescriptor.XsdName = "ROUTING-GROUP-REFS";
                    memberDescriptor.QualifiedName = "SocketConnectionIpduIdentifier.routingGroup";
                    memberDescriptor.Description = "Reference to RoutingGroups that can be enabled or disabled. [LifeCycleStatus = OBSOLETE!!!]";
                    memberDescriptor.TypeDescriptors.Add(ISoAdRoutingGroupObjectRefHelper.TypeDescriptor);
                    memberDescriptor.LowerMultiplicity = 0;
                    // int.MaxValue serves as the open upper bound, so any number of routing-group
                    // references, including none, fits the 0 lower bound.
                    memberDescriptor.UpperMultiplicity = int.MaxValue;
                    memberDescriptor.LifeCycleStatus = "obsolete";
                }
                // Later calls return this same cached instance.
                return ISocketConnectionIpduIdentifierHelper._typeDescriptor;
            }
        }
    }
}
