/*
 * Builds the metadata descriptor for the J1939 TP connection interface once, keeps it in a static
 * field, and hands out that same instance on every later read. The static getter creates a
 * TypeDescriptor for IJ1939TpConnection and fills in its names, description and status. It lists
 * the interfaces the type realizes, then appends one property descriptor per modelled attribute or
 * reference, each with its code name, XML name, qualified role name, multiplicity and lifecycle
 * status. Reference properties point at descriptors owned by other helpers, so the first read here
 * also builds the PG, node-reference and node descriptors through their own getters.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    public class IJ1939TpConnectionHelper {
        /// <summary>
        /// Cache for the built descriptor. It is null until the first read of TypeDescriptor and
        /// stays set after that, since nothing in this class clears it.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // Lazy build: only a read that finds the cache null runs this block. Every later
                // read skips to the return and gets the same object, including any changes callers
                // have made to it.
                if ((_typeDescriptor == null)) {
                    // The field is assigned before anything else so that the self-reference a few
                    // lines down finds a non-null cache. If this assignment moved below that call,
                    // the getter would call itself without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IJ1939TpConnection));
                    // XsdName keeps the interface name with its leading I, while QualifiedName
                    // drops it. The properties below make the same split between code-side and
                    // model-side names.
                    _typeDescriptor.XsdName = "IJ1939TpConnection";
                    _typeDescriptor.QualifiedName = "J1939TpConnection";
                    _typeDescriptor.Description = "A J1939TpConnection represents an internal path for the transmission or reception of a Pdu via J1939Tp and describes the sender and the receiver of this particular communication. The J1939Tp module routes a Pdu (J1939 PGN) through the connection.";
                    // Marks the described type as an interface. LifeCycleStatus is a plain string,
                    // and this file uses only the values valid, obsolete and removed.
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reads TypeDescriptor again from inside its own getter. Because the field is
                    // already set, this returns the half-built descriptor, so the type lists
                    // itself first among the interfaces it realizes.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each of these getters builds its own descriptor on first use, so this first
                    // read may cascade into other helpers. The realized interfaces are listed
                    // flat, from the TP connection base down to the generic object and the
                    // variation-point interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITpConnectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // Each AddNew yields a fresh property descriptor that the following lines fill
                    // in. Name is the code property, XsdName the XML element and QualifiedName the
                    // model role, for example AcceptVariableDa, ACCEPT-VARIABLE-DA and
                    // J1939TpConnection.acceptVariableDA. Properties are created in alphabetical
                    // order of Name.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "AcceptVariableDa";
                    propertyDescriptor1.XsdName = "ACCEPT-VARIABLE-DA";
                    propertyDescriptor1.QualifiedName = "J1939TpConnection.acceptVariableDA";
                    propertyDescriptor1.Description = "The TP message is accepted independently of the actually used destination address (DA). Otherwise, only the destination address configured as receiver.tpAddress is accepted. Only derived for the receiving ECU.";
                    // Lower 0 and upper 1 make this an optional single value. No type descriptor
                    // is attached, unlike the reference properties further down.
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "AcceptVariableSa";
                    propertyDescriptor2.XsdName = "ACCEPT-VARIABLE-SA";
                    propertyDescriptor2.QualifiedName = "J1939TpConnection.acceptVariableSA";
                    propertyDescriptor2.Description = "The TP message is accepted independently of the actually used source address (SA). Otherwise, only the source address configured as transmitter.tpAddress is accepted. Only derived for the receiving ECU.";
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor3.Name = "Broadcast";
                    propertyDescriptor3.XsdName = "BROADCAST";
                    propertyDescriptor3.QualifiedName = "J1939TpConnection.broadcast";
                    propertyDescriptor3.Description = "BAM (Broadcast Announce Message) is a broadcast protocol. If this attribute is set to true broadcast is used. Since address FF is the only broadcast address, theres no reason to configure it. [LifeCycleStatus = OBSOLETE!!!]";
                    propertyDescriptor3.LowerMultiplicity = 0;
                    propertyDescriptor3.UpperMultiplicity = 1;
                    // Marked obsolete, not removed: the property is still registered like the
                    // others, and only this status string and the note in the description set it
                    // apart.
                    propertyDescriptor3.LifeCycleStatus = "obsolete";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor4.Name = "BufferRatio";
                    propertyDescriptor4.XsdName = "BUFFER-RATIO";
                    propertyDescriptor4.QualifiedName = "J1939TpConnection.bufferRatio";
                    // The descriptor records no value range, so nothing in this file enforces the
                    // percentage meaning given in the description.
                    propertyDescriptor4.Description = "Defines usage of available data for dynamic block size calculation when protocol retry is enabled. This attribute describes in percent of available buffer that shall be used for retry.";
                    propertyDescriptor4.LowerMultiplicity = 0;
                    propertyDescriptor4.UpperMultiplicity = 1;
                    propertyDescriptor4.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor5.Name = "Cancellation";
                    propertyDescriptor5.XsdName = "CANCELLATION";
                    propertyDescriptor5.QualifiedName = "J1939TpConnection.cancellation";
                    propertyDescriptor5.Description = "Enable support for Tx/Rx cancellation.";
                    propertyDescriptor5.LowerMultiplicity = 0;
                    propertyDescriptor5.UpperMultiplicity = 1;
                    propertyDescriptor5.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor6.Name = "DataPduRef";
                    propertyDescriptor6.XsdName = "DATA-PDU-REF";
                    // Reference properties end in Ref or Refs in Name and XsdName, but
                    // QualifiedName uses the bare role name, here dataPdu.
                    propertyDescriptor6.QualifiedName = "J1939TpConnection.dataPdu";
                    propertyDescriptor6.Description = "Data Message (TP.DT) used by CMDT and BAM. The DataNPdu has a fixed length of 8 bytes.";
                    // Attaching the NPdu reference descriptor makes the value a reference to an
                    // NPdu rather than a plain attribute.
                    propertyDescriptor6.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.INPduObjectRefHelper.TypeDescriptor);
                    propertyDescriptor6.LowerMultiplicity = 0;
                    propertyDescriptor6.UpperMultiplicity = 1;
                    propertyDescriptor6.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor7 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor7.Name = "DirectPduRef";
                    propertyDescriptor7.XsdName = "DIRECT-PDU-REF";
                    propertyDescriptor7.QualifiedName = "J1939TpConnection.directPdu";
                    propertyDescriptor7.Description = "Please note that this reference is deprecated and will be removed in the future. This reference is replaced by the J1939TpPg.directPdu reference. Old description: In case of variable length IPdus (with system signals of variable length), an additional NPdu (with the PGN in the CAN ID) is used for messages with up to 8 bytes. [LifeCycleStatus = REMOVED!!!]";
                    propertyDescriptor7.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.INPduObjectRefHelper.TypeDescriptor);
                    propertyDescriptor7.LowerMultiplicity = 0;
                    propertyDescriptor7.UpperMultiplicity = 1;
                    // The status is removed, yet the descriptor is still added to the list. Code
                    // that walks PropertyDescriptors will see it and must check this string to
                    // leave it out.
                    propertyDescriptor7.LifeCycleStatus = "removed";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor8 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor8.Name = "DynamicBs";
                    propertyDescriptor8.XsdName = "DYNAMIC-BS";
                    propertyDescriptor8.QualifiedName = "J1939TpConnection.dynamicBs";
                    propertyDescriptor8.Description = "Enable support for dynamic block size calculation.";
                    propertyDescriptor8.LowerMultiplicity = 0;
                    propertyDescriptor8.UpperMultiplicity = 1;
                    propertyDescriptor8.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor9 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor9.Name = "FlowControlPduRefs";
                    propertyDescriptor9.XsdName = "FLOW-CONTROL-PDU-REFS";
                    // The role name stays flowControlPdu, while Name and XsdName carry the plural
                    // Refs form.
                    propertyDescriptor9.QualifiedName = "J1939TpConnection.flowControlPdu";
                    propertyDescriptor9.Description = "Reference to the Command NPdus (TP.CM) that are used in the CMDT (Connection Mode Data Transfer) in both directions. BAM uses one TP.CM (Transport Protocol Command). The flowControlNPdu has a fixed length of 8 bytes. Please note that the role name \"flowControlIPdu\" is misleading and is kept for backward compatibilty reasons.";
                    propertyDescriptor9.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.INPduObjectRefHelper.TypeDescriptor);
                    propertyDescriptor9.LowerMultiplicity = 0;
                    // An upper multiplicity of 2 caps this list at two command NPdu references. It
                    // is the only upper bound in this file other than 1 and int.MaxValue.
                    propertyDescriptor9.UpperMultiplicity = 2;
                    propertyDescriptor9.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor10 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor10.Name = "MaxBs";
                    propertyDescriptor10.XsdName = "MAX-BS";
                    propertyDescriptor10.QualifiedName = "J1939TpConnection.maxBs";
                    propertyDescriptor10.Description = "Set maximum block size (number of packets in TP.CM_CTS).";
                    propertyDescriptor10.LowerMultiplicity = 0;
                    propertyDescriptor10.UpperMultiplicity = 1;
                    propertyDescriptor10.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor11 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor11.Name = "MaxExpBs";
                    propertyDescriptor11.XsdName = "MAX-EXP-BS";
                    propertyDescriptor11.QualifiedName = "J1939TpConnection.maxExpBs";
                    propertyDescriptor11.Description = "Set maximum for expected block size (maximum number of packets in TP.CM_RTS).";
                    propertyDescriptor11.LowerMultiplicity = 0;
                    propertyDescriptor11.UpperMultiplicity = 1;
                    propertyDescriptor11.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor12 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor12.Name = "ReceiverRefs";
                    propertyDescriptor12.XsdName = "RECEIVER-REFS";
                    propertyDescriptor12.QualifiedName = "J1939TpConnection.receiver";
                    propertyDescriptor12.Description = "The target of the TP connection.";
                    // Receivers are held through J1939 TP node references. Their descriptor, from
                    // IJ1939TpNodeObjectRefHelper, has a Dest property that in turn points at the
                    // node descriptor.
                    propertyDescriptor12.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939TpNodeObjectRefHelper.TypeDescriptor);
                    propertyDescriptor12.LowerMultiplicity = 0;
                    // int.MaxValue stands for an unbounded list, so the connection may hold zero
                    // or more receivers.
                    propertyDescriptor12.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor12.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor13 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor13.Name = "Retry";
                    propertyDescriptor13.XsdName = "RETRY";
                    propertyDescriptor13.QualifiedName = "J1939TpConnection.retry";
                    propertyDescriptor13.Description = "Enable support for protocol retry.";
                    propertyDescriptor13.LowerMultiplicity = 0;
                    propertyDescriptor13.UpperMultiplicity = 1;
                    propertyDescriptor13.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor14 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor14.Name = "TpPgs";
                    propertyDescriptor14.XsdName = "TP-PGS";
                    propertyDescriptor14.QualifiedName = "J1939TpConnection.tpPg";
                    propertyDescriptor14.Description = "J1939 messages (parameter groups, PGs) that can be transferred via this connection.";
                    // Unlike the receiver and transmitter, this property is typed with the PG
                    // descriptor itself rather than with an object-reference descriptor.
                    propertyDescriptor14.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939TpPgHelper.TypeDescriptor);
                    propertyDescriptor14.LowerMultiplicity = 0;
                    propertyDescriptor14.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor14.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor15 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // No type descriptor is attached, so the allowed protocol values are not
                    // listed anywhere in this descriptor.
                    propertyDescriptor15.Name = "TpProtocolType";
                    propertyDescriptor15.XsdName = "TP-PROTOCOL-TYPE";
                    propertyDescriptor15.QualifiedName = "J1939TpConnection.tpProtocolType";
                    propertyDescriptor15.Description = "Protocol type used by the J1939TpConnection";
                    propertyDescriptor15.LowerMultiplicity = 0;
                    propertyDescriptor15.UpperMultiplicity = 1;
                    propertyDescriptor15.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor16 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor16.Name = "TpSduRefs";
                    propertyDescriptor16.XsdName = "TP-SDU-REFS";
                    propertyDescriptor16.QualifiedName = "J1939TpConnection.tpSdu";
                    propertyDescriptor16.Description = "Please note that this reference is deprecated and will be removed in the future. This reference is replaced by the J1939TpPg.tpSdu reference. Old description: Reference to IPdus that are segmented by the Transport Protocol. To support the low-level routing of NPdus the NPdu is a specialization of an IPdu. More details can be found in the NPdu class description. Nevertheless the J1939TpConnection must not reference a NPdu with this tpSdu reference. [LifeCycleStatus = REMOVED!!!]";
                    // This removed property is typed with the IPdu reference descriptor. The PG
                    // descriptor in IJ1939TpPgHelper carries a tpSdu reference that is also marked
                    // removed, next to the valid SduRefs list.
                    propertyDescriptor16.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIPduObjectRefHelper.TypeDescriptor);
                    propertyDescriptor16.LowerMultiplicity = 0;
                    propertyDescriptor16.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor16.LifeCycleStatus = "removed";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor17 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor17.Name = "TransmitterRef";
                    propertyDescriptor17.XsdName = "TRANSMITTER-REF";
                    propertyDescriptor17.QualifiedName = "J1939TpConnection.transmitter";
                    propertyDescriptor17.Description = "The source of the TP connection.";
                    // Uses the same node-reference type as ReceiverRefs, but allows at most one
                    // transmitter against any number of receivers.
                    propertyDescriptor17.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939TpNodeObjectRefHelper.TypeDescriptor);
                    propertyDescriptor17.LowerMultiplicity = 0;
                    propertyDescriptor17.UpperMultiplicity = 1;
                    propertyDescriptor17.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor18 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor18.Name = "UseVariableDa";
                    propertyDescriptor18.XsdName = "USE-VARIABLE-DA";
                    // The UseVariable pair mirrors the AcceptVariable pair above. By their
                    // descriptions, the accept flags apply to the receiving ECU and these to the
                    // transmitting ECU.
                    propertyDescriptor18.QualifiedName = "J1939TpConnection.useVariableDA";
                    propertyDescriptor18.Description = "The TP message is sent with variable destination address (DA). Otherwise, the destination address configured as receiver.tpAddress is always used. Only derived for the transmitting ECU.";
                    propertyDescriptor18.LowerMultiplicity = 0;
                    propertyDescriptor18.UpperMultiplicity = 1;
                    propertyDescriptor18.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor19 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor19.Name = "UseVariableSa";
                    propertyDescriptor19.XsdName = "USE-VARIABLE-SA";
                    propertyDescriptor19.QualifiedName = "J1939TpConnection.useVariableSA";
                    propertyDescriptor19.Description = "The TP message is sent with variable source address (SA). Otherwise, the source address configured as transmitter.tpAddress is always used. Only derived for the transmitting ECU.";
                    propertyDescriptor19.LowerMultiplicity = 0;
                    propertyDescriptor19.UpperMultiplicity = 1;
                    propertyDescriptor19.LifeCycleStatus = "valid";
                }

                // Returns the cached instance; after the first read, this is the only line of the
                // getter that runs.
                return _typeDescriptor;
            }
        }
    }
}
