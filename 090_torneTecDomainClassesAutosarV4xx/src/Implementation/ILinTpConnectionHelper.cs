/*
 * Builds, on first request, one shared metadata descriptor for the ILinTpConnection interface and
 * returns that same instance on every later request. The descriptor holds names, a description,
 * the interfaces it realizes and thirteen property descriptors, each with its own name forms,
 * multiplicity and life-cycle status. Reference-typed properties take their value type from other
 * helpers. Reading this property therefore also reads the TypeDescriptor properties of the NPdu,
 * IPdu, TP address and LinTpNode reference helpers and of the inherited interfaces. The static
 * field is the only state, and nothing has to be called beforehand.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Has no instance members, so all access goes through the static TypeDescriptor property.
    /// </summary>
    public class ILinTpConnectionHelper
    {
        /// <summary>
        /// Null until TypeDescriptor is first read. After that it holds the finished descriptor,
        /// which is never replaced.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the cached descriptor. The whole body below runs only while the field is still
        /// null, so the settings are applied once.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // This null test is the only guard. The first read builds and stores the
                // descriptor, and later reads go straight to the return.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any further setup. The self-reference a few
                    // lines down then finds a non-null field and returns this object instead of
                    // building another one.
                    _typeDescriptor = new TypeDescriptor(typeof(ILinTpConnection));
                    _typeDescriptor.XsdName = "ILinTpConnection";
                    // XsdName keeps the interface name, while QualifiedName drops the leading I
                    // (ILinTpConnection becomes LinTpConnection). The property qualified names
                    // below start with that shorter form.
                    _typeDescriptor.QualifiedName = "LinTpConnection";
                    _typeDescriptor.Description = "A LinTP channel represents an internal path for the transmission or reception of a Pdu via LinTp and describes the sender and the receiver of this particular communication. LinTp supports (per Lin Cluster) the configuration of one Rx Tp-SDU and one Tx Tp-SDU per NAD the LinMaster uses to address one or more of its Lin Slaves. To support this an arbitrary number of LinTpConnections shall be described.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reading TypeDescriptor here reenters this getter. Because the field is
                    // already set, it returns the half-built descriptor, so the descriptor lists
                    // itself first among its realized interfaces. If the assignment above were
                    // moved below this line, the getter would call itself endlessly and overflow
                    // the stack.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The remaining entries follow the self-entry in the order added:
                    // ITpConnection, then IAutosarObject, then IHasVariationPoint.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITpConnectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // IPropertyDescriptor for DataPduRef
                    IPropertyDescriptor pd1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // AddNew appends an empty property descriptor to the collection and returns
                    // it, and the assignments below fill it in. The thirteen properties are added
                    // in alphabetical order of Name, from DataPduRef to TransmitterRef, which
                    // fixes their order in PropertyDescriptors.
                    pd1.Name = "DataPduRef";
                    pd1.XsdName = "DATA-PDU-REF";
                    // Name, XsdName and QualifiedName are three spellings of one property. They
                    // are DataPduRef as the member name, DATA-PDU-REF in upper-case hyphenated
                    // form, and LinTpConnection.dataPdu, the class name plus the role without the
                    // Ref suffix.
                    pd1.QualifiedName = "LinTpConnection.dataPdu";
                    pd1.Description = "Reference to an NPdu (Single Frame, First Frame or Consecutive Frame). The Single Frame network protocol data unit (SF N_PDU) shall be sent out by the sending network entity and can be received by one or multiple receiving network entities. The Single Frame (SF N_PDU) shall be sent out to transfer a service data unit that can be transferred via a single service request to the data link layer. This network protocol data unit shall be sent to transfer unsegmented messages. The First Frame network protocol data unit (FF N_PDU) identifies the first network protocol data unit (N_PDU) of a segmented message transmitted by a network sending entity and received by a receiving network entity. The Consecutive Frame network protocol data unit (CF N_PDU) transfers segments (N_Data) of the service data unit message data (&lt;MessageData&gt;). All network protocol data units (N_PDUs) transmitted by the sending entity after the First Frame network protocol data unit (FF N_PDU) shall be encoded as Consecutive Frames network protocol data units (CF N_PDUs).";
                    // The value type is the NPdu reference descriptor rather than an NPdu
                    // descriptor, so the property holds a reference object.
                    pd1.TypeDescriptors.Add(INPduObjectRefHelper.TypeDescriptor);
                    pd1.LowerMultiplicity = 0;
                    // Lower 0 and upper 1 make the property optional and single-valued. Every
                    // property in this descriptor except ReceiverRefs uses this pair.
                    pd1.UpperMultiplicity = 1;
                    pd1.LifeCycleStatus = "valid";

                    // IPropertyDescriptor for DropNotRequestedNad
                    IPropertyDescriptor pd2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Kept in the descriptor but marked removed. A property with the same name
                    // appears with status valid on ILinTpNode. No value type descriptor is added
                    // to it, which is also true of the other removed properties and the timeouts.
                    pd2.Name = "DropNotRequestedNad";
                    pd2.XsdName = "DROP-NOT-REQUESTED-NAD";
                    pd2.QualifiedName = "LinTpConnection.dropNotRequestedNad";
                    pd2.Description = "Configures if TP Frames of not requested LIN-Slaves are dropped or not. Please note that this attribute is replaced by LinTpNode.dropNotRequestedNad and shall no longer be used. [LifeCycleStatus = REMOVED!!!]";
                    pd2.LowerMultiplicity = 0;
                    pd2.UpperMultiplicity = 1;
                    // The status is a plain string. Four properties here carry "removed":
                    // DropNotRequestedNad, MaxNumberOfRespPendingFrames, P2Max and P2Timing.
                    pd2.LifeCycleStatus = "removed";

                    // IPropertyDescriptor for FlowControlRef
                    IPropertyDescriptor pd3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd3.Name = "FlowControlRef";
                    pd3.XsdName = "FLOW-CONTROL-REF";
                    pd3.QualifiedName = "LinTpConnection.flowControl";
                    pd3.Description = "Reference to the Flow Control NPdu. The Flow Control network protocol data unit (FC N_PDU) is identified by the Flow Control protocol control information (FC N_PCI). The Flow Control network protocol data unit (FC N_PDU) instructs a sending network entity to start, stop or resume transmission of CF N_PDUs. The Flow Control network protocol data unit shall be sent by the receiving network layer entity to the sending network layer entity, when ready to receive more data, after correct reception of: a) First Frame network protocol data unit (FF N_PDU) b) the last Consecutive Frame network protocol data unit (CF N_PDU) of a block of Consecutive Frames (CF N_PDU) if further Consecutive Frame network protocol data unit (CF N_PDU) need(s) to be sent.";
                    // Uses the same reference type as DataPduRef, so both properties accept the
                    // same kind of NPdu reference and only their names tell them apart.
                    pd3.TypeDescriptors.Add(INPduObjectRefHelper.TypeDescriptor);
                    pd3.LowerMultiplicity = 0;
                    pd3.UpperMultiplicity = 1;
                    pd3.LifeCycleStatus = "valid";

                    // IPropertyDescriptor for LinTpNSduRef
                    IPropertyDescriptor pd4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd4.Name = "LinTpNSduRef";
                    pd4.XsdName = "LIN-TP-N-SDU-REF";
                    pd4.QualifiedName = "LinTpConnection.linTpNSdu";
                    pd4.Description = "Reference to the IPdu that is segmented by the Transport Protocol.";
                    // Unlike the two NPdu references, this property takes its value type from the
                    // IPdu reference helper.
                    pd4.TypeDescriptors.Add(IIPduObjectRefHelper.TypeDescriptor);
                    pd4.LowerMultiplicity = 0;
                    pd4.UpperMultiplicity = 1;
                    pd4.LifeCycleStatus = "valid";

                    // IPropertyDescriptor for MaxNumberOfRespPendingFrames
                    IPropertyDescriptor pd5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The second removed property. Like DropNotRequestedNad, it has a valid
                    // counterpart with the same name on ILinTpNode.
                    pd5.Name = "MaxNumberOfRespPendingFrames";
                    pd5.XsdName = "MAX-NUMBER-OF-RESP-PENDING-FRAMES";
                    pd5.QualifiedName = "LinTpConnection.maxNumberOfRespPendingFrames";
                    pd5.Description = "Configures the maximum number of allowed response pending frames. Please note that this attribute is replaced by LinTpNode.maxNumberOfRespPendingFrames and shall no longer be used. [LifeCycleStatus = REMOVED!!!]";
                    pd5.LowerMultiplicity = 0;
                    pd5.UpperMultiplicity = 1;
                    pd5.LifeCycleStatus = "removed";

                    // IPropertyDescriptor for MulticastRef
                    IPropertyDescriptor pd6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd6.Name = "MulticastRef";
                    pd6.XsdName = "MULTICAST-REF";
                    pd6.QualifiedName = "LinTpConnection.multicast";
                    pd6.Description = "TP address for 1:n connections.";
                    // ITpAddressObjectRef is also the value type of LinTpNode.TpAddressRef, so the
                    // connection-level and node-level properties hold the same kind of TP address
                    // reference.
                    pd6.TypeDescriptors.Add(ITpAddressObjectRefHelper.TypeDescriptor);
                    pd6.LowerMultiplicity = 0;
                    pd6.UpperMultiplicity = 1;
                    pd6.LifeCycleStatus = "valid";

                    // IPropertyDescriptor for P2Max
                    IPropertyDescriptor pd7 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // P2Max and the P2Timing entry after it are both removed here and valid on
                    // ILinTpNode.
                    pd7.Name = "P2Max";
                    pd7.XsdName = "P-2-MAX";
                    pd7.QualifiedName = "LinTpConnection.p2Max";
                    pd7.Description = "After reception of a response pending frame the P2 timeout counter is reloaded with the timeout time P2max. Please note that this attribute is replaced by LinTpNode.p2Max and shall no longer be used. [LifeCycleStatus = REMOVED!!!]";
                    pd7.LowerMultiplicity = 0;
                    pd7.UpperMultiplicity = 1;
                    pd7.LifeCycleStatus = "removed";

                    // IPropertyDescriptor for P2Timing
                    IPropertyDescriptor pd8 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd8.Name = "P2Timing";
                    pd8.XsdName = "P-2-TIMING";
                    pd8.QualifiedName = "LinTpConnection.p2Timing";
                    pd8.Description = "P2 timeout observation parameter. Please note that this attribute is replaced by LinTpNode.p2Timing and shall no longer be used. [LifeCycleStatus = REMOVED!!!]";
                    pd8.LowerMultiplicity = 0;
                    pd8.UpperMultiplicity = 1;
                    pd8.LifeCycleStatus = "removed";

                    // IPropertyDescriptor for ReceiverRefs
                    IPropertyDescriptor pd9 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The one multi-valued property in this descriptor. Its value type is the
                    // LinTpNode reference descriptor, whose Dest property in turn points at the
                    // LinTpNode descriptor.
                    pd9.Name = "ReceiverRefs";
                    pd9.XsdName = "RECEIVER-REFS";
                    pd9.QualifiedName = "LinTpConnection.receiver";
                    pd9.Description = "The target of the TP connection.";
                    pd9.TypeDescriptors.Add(ILinTpNodeObjectRefHelper.TypeDescriptor);
                    pd9.LowerMultiplicity = 0;
                    // int.MaxValue acts as an unbounded upper limit, so ReceiverRefs may hold zero
                    // or more node references, while TransmitterRef allows at most one.
                    pd9.UpperMultiplicity = int.MaxValue;
                    pd9.LifeCycleStatus = "valid";

                    // IPropertyDescriptor for TimeoutAs
                    IPropertyDescriptor pd10 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // TimeoutAs, TimeoutCr and TimeoutCs get no value type descriptor, and their
                    // descriptions give their values in seconds.
                    pd10.Name = "TimeoutAs";
                    pd10.XsdName = "TIMEOUT-AS";
                    pd10.QualifiedName = "LinTpConnection.timeoutAs";
                    pd10.Description = "Time for transmission of the LIN frame (any N-PDU) on the sender side. Specified in seconds.";
                    pd10.LowerMultiplicity = 0;
                    pd10.UpperMultiplicity = 1;
                    pd10.LifeCycleStatus = "valid";

                    // IPropertyDescriptor for TimeoutCr
                    IPropertyDescriptor pd11 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd11.Name = "TimeoutCr";
                    pd11.XsdName = "TIMEOUT-CR";
                    pd11.QualifiedName = "LinTpConnection.timeoutCr";
                    pd11.Description = "This attribute defines the timeout value for waiting for a CF or FF-x (in case of retry) after receiving the last CF or after sending an FC or AF on the receiver side. Specified in seconds.";
                    pd11.LowerMultiplicity = 0;
                    pd11.UpperMultiplicity = 1;
                    pd11.LifeCycleStatus = "valid";

                    // IPropertyDescriptor for TimeoutCs
                    IPropertyDescriptor pd12 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd12.Name = "TimeoutCs";
                    pd12.XsdName = "TIMEOUT-CS";
                    pd12.QualifiedName = "LinTpConnection.timeoutCs";
                    pd12.Description = "The attribute timeoutCs represents the time (in seconds) which elapses between the transmit request of a CF N-PDU until the transmit request of the next CF N-PDU.";
                    pd12.LowerMultiplicity = 0;
                    pd12.UpperMultiplicity = 1;
                    pd12.LifeCycleStatus = "valid";

                    // IPropertyDescriptor for TransmitterRef
                    IPropertyDescriptor pd13 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Shares the ILinTpNodeObjectRef value type with ReceiverRefs but is limited
                    // to a single value.
                    pd13.Name = "TransmitterRef";
                    pd13.XsdName = "TRANSMITTER-REF";
                    pd13.QualifiedName = "LinTpConnection.transmitter";
                    pd13.Description = "The source of the TP connection.";
                    pd13.TypeDescriptors.Add(ILinTpNodeObjectRefHelper.TypeDescriptor);
                    pd13.LowerMultiplicity = 0;
                    pd13.UpperMultiplicity = 1;
                    pd13.LifeCycleStatus = "valid";
                }

                // Returns the same instance every time, so a change made to it by one caller is
                // seen by every later reader.
                return _typeDescriptor;
            }
        }
    }
}
