/*
 * Builds one shared metadata descriptor for the ISoConIPduIdentifier interface the first time it
 * is read, and caches it in a static field for every later read. The descriptor records the
 * interface's XSD and qualified names, its description, its life-cycle status and the interfaces
 * it realizes. It also records five optional, single-valued properties with their XSD names.
 * Building it reads the TypeDescriptor getters of other helpers, so the first access here can also
 * build those descriptors, including the IPduTriggeringObjectRef one that types PduTriggeringRef.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation class for the interface <see cref="ISoConIPduIdentifier"/>.
    /// </summary>
    public class ISoConIPduIdentifierHelper
    {
        /// <summary>
        /// Holds the cached descriptor. It is null until the first TypeDescriptor read and the same
        /// instance afterwards, since nothing in this class resets it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Returns the cached descriptor and builds it only when the field is still null. Other
        /// helpers read this getter to type their own properties: the Dest reference of
        /// ISoConIPduIdentifierObjectRef and the IPduIdentifiers list of
        /// ISocketConnectionIpduIdentifierSet.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (ISoConIPduIdentifierHelper._typeDescriptor == null)
                {
                    // The field is assigned before any further setup so that the self-lookup in
                    // the realized-interface list sees a non-null value and returns this object.
                    // Moving this assignment below that lookup would make the getter call itself
                    // again and again without end.
                    ISoConIPduIdentifierHelper._typeDescriptor = new TypeDescriptor(typeof (ISoConIPduIdentifier));
                    ISoConIPduIdentifierHelper._typeDescriptor.XsdName = "ISoConIPduIdentifier";
                    ISoConIPduIdentifierHelper._typeDescriptor.QualifiedName = "SoConIPduIdentifier";
                    ISoConIPduIdentifierHelper._typeDescriptor.Description = "Identification of Pdu content on a socket connection. This Identifier is required in case that multiple Pdus are transmitted over the same socket connection.";
                    ISoConIPduIdentifierHelper._typeDescriptor.IsInterface = true;
                    ISoConIPduIdentifierHelper._typeDescriptor.LifeCycleStatus = "valid";

                    // Reads this same getter while construction is still under way. Because the
                    // field is already set, the call returns the partly built descriptor, so the
                    // descriptor lists itself as its own first realized interface, ahead of the
                    // base interfaces.
                    ISoConIPduIdentifierHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(ISoConIPduIdentifierHelper.TypeDescriptor);
                    ISoConIPduIdentifierHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    ISoConIPduIdentifierHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    // The namespace is written out in full, which pins this entry to the
                    // IAutosarObjectHelper in the Foundation implementation namespace.
                    ISoConIPduIdentifierHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // One variable serves every property. Each AddNew call appends a fresh entry
                    // to the property list, and the lines after it fill that entry before the next
                    // AddNew moves the reference on.
                    IPropertyDescriptor memberDescriptor;
                    // Property HeaderId
                    memberDescriptor = ISoConIPduIdentifierHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    memberDescriptor.Name = "HeaderId";
                    memberDescriptor.XsdName = "HEADER-ID";
                    memberDescriptor.QualifiedName = "SoConIPduIdentifier.headerId";
                    memberDescriptor.Description = "If multiple Pdus are transmitted over the same connection this headerId can be used to distinguish between the different Pdus. For the constraints on constructing the headerId for SOME/IP also see PRS_SOMEIP_00245.";
                    // Lower 0 and upper 1 make HeaderId optional and single-valued. The same 0..1
                    // range is set on all five properties of this type.
                    memberDescriptor.LowerMultiplicity = 0;
                    memberDescriptor.UpperMultiplicity = 1;
                    memberDescriptor.LifeCycleStatus = "valid";

                    // Property PduCollectionPduTimeout
                    memberDescriptor = ISoConIPduIdentifierHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    // The four value properties get no TypeDescriptors entry; only
                    // PduTriggeringRef is typed by another descriptor.
                    memberDescriptor.Name = "PduCollectionPduTimeout";
                    memberDescriptor.XsdName = "PDU-COLLECTION-PDU-TIMEOUT";
                    memberDescriptor.QualifiedName = "SoConIPduIdentifier.pduCollectionPduTimeout";
                    memberDescriptor.Description = "Defines the timeout in seconds the PDU collection shall be transmitted at the latest after this PDU has been put into the buffer.";
                    memberDescriptor.LowerMultiplicity = 0;
                    memberDescriptor.UpperMultiplicity = 1;
                    memberDescriptor.LifeCycleStatus = "valid";

                    // Property PduCollectionSemantics
                    memberDescriptor = ISoConIPduIdentifierHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    memberDescriptor.Name = "PduCollectionSemantics";
                    memberDescriptor.XsdName = "PDU-COLLECTION-SEMANTICS";
                    memberDescriptor.QualifiedName = "SoConIPduIdentifier.pduCollectionSemantics";
                    // The description names queued as the behaviour assumed when the attribute is
                    // absent, but this descriptor stores no default value itself.
                    memberDescriptor.Description = "Specifies if the referenced PduTriggering shall be collected using a queued (i.e. all PDU instances) or last-is-best (i.e. only the last PDU instance) semantics. If this attribute is not present the behavior of \"queued\" is assumed.";
                    memberDescriptor.LowerMultiplicity = 0;
                    memberDescriptor.UpperMultiplicity = 1;
                    memberDescriptor.LifeCycleStatus = "valid";

                    // Property PduCollectionTrigger
                    memberDescriptor = ISoConIPduIdentifierHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    memberDescriptor.Name = "PduCollectionTrigger";
                    memberDescriptor.XsdName = "PDU-COLLECTION-TRIGGER";
                    memberDescriptor.QualifiedName = "SoConIPduIdentifier.pduCollectionTrigger";
                    memberDescriptor.Description = "Defines whether the referenced Pdu contributes to the triggering of the socket transmission if Pdu collection is enabled for this socket.";
                    memberDescriptor.LowerMultiplicity = 0;
                    memberDescriptor.UpperMultiplicity = 1;
                    memberDescriptor.LifeCycleStatus = "valid";

                    // Property PduTriggeringRef
                    memberDescriptor = ISoConIPduIdentifierHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    memberDescriptor.Name = "PduTriggeringRef";
                    memberDescriptor.XsdName = "PDU-TRIGGERING-REF";
                    // QualifiedName ends in pduTriggering, without the Ref suffix that Name and
                    // XsdName carry.
                    memberDescriptor.QualifiedName = "SoConIPduIdentifier.pduTriggering";
                    memberDescriptor.Description = "Reference to a Pdu that is transmitted over a socket connection.";
                    // Reading this getter builds the IPduTriggeringObjectRef descriptor if nobody
                    // has read it before.
                    memberDescriptor.TypeDescriptors.Add(IPduTriggeringObjectRefHelper.TypeDescriptor);
                    memberDescriptor.LowerMultiplicity = 0;
                    memberDescriptor.UpperMultiplicity = 1;
                    memberDescriptor.LifeCycleStatus = "valid";
                }
                // Every call after the first skips the block above and returns the cached instance
                // unchanged.
                return ISoConIPduIdentifierHelper._typeDescriptor;
            }
        }
    }
}
