/*
 * Builds the metadata descriptor for the ICanTpConnection interface on its first read and caches
 * it. The descriptor holds its XSD and qualified names, a description, the interface descriptors
 * it realizes, and one property descriptor per member with multiplicity bounds and a life-cycle
 * status. The getter stores the new object in the static field before filling it in. Any read of
 * TypeDescriptor during construction therefore gets this same instance instead of starting another
 * build. Reference members are tied to the TypeDescriptor of other ObjectRef helpers, so this
 * first read also triggers those helpers' lazy getters.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICanTpConnectionHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor. Afterwards it holds the instance that every
        /// later read returns, since only the getter below assigns it and only while it is null.
        /// </summary>
        private static Foundation.ITypeDescriptor _typeDescriptor;
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // This null check is the only guard. Once the first read has filled the field, the
                // whole block is skipped and the cached object is returned unchanged.
                if (_typeDescriptor is null)
                {
                    // The field is assigned before any member is set so that the self-reference
                    // further down sees a non-null field. Without that, the getter would re-enter
                    // this block and recurse until the stack overflows.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ICanTpConnection));
                    _typeDescriptor.XsdName = "ICanTpConnection";
                    _typeDescriptor.QualifiedName = "CanTpConnection";
                    _typeDescriptor.Description = "A connection identifies the sender and the receiver of this particular communication. The CanTp module routes a Pdu through this connection. atpVariation: Derived, because TpNode can vary.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This reads the field that was just assigned, so the descriptor lists itself
                    // among its realized interfaces rather than triggering a second build.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // These three entries read other helpers' descriptors, and each read builds
                    // that helper's descriptor if nothing has read it yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITpConnectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // From here on every member follows one pattern. AddNew yields an empty
                    // property descriptor, which is filled with the member name, the upper-case
                    // hyphenated XSD element name, a qualified name of the form
                    // CanTpConnection.member, a description, multiplicity bounds and a life-cycle
                    // status.
                    var addressingFormat = _typeDescriptor.PropertyDescriptors.AddNew();
                    addressingFormat.Name = "AddressingFormat";
                    addressingFormat.XsdName = "ADDRESSING-FORMAT";
                    addressingFormat.QualifiedName = "CanTpConnection.addressingFormat";
                    addressingFormat.Description = "Declares which communication addressing mode is supported.";
                    // Lower bound 0 with upper bound 1 makes the member optional and
                    // single-valued. No type descriptor is attached here, unlike the reference
                    // members that follow.
                    addressingFormat.LowerMultiplicity = 0;
                    addressingFormat.UpperMultiplicity = 1;
                    addressingFormat.LifeCycleStatus = "valid";
                    var canTpChannel = _typeDescriptor.PropertyDescriptors.AddNew();
                    // For reference members the Name ends in Ref and the XsdName in -REF, while
                    // the QualifiedName keeps the bare member name. The three names of one member
                    // therefore differ by more than casing.
                    canTpChannel.Name = "CanTpChannelRef";
                    canTpChannel.XsdName = "CAN-TP-CHANNEL-REF";
                    canTpChannel.QualifiedName = "CanTpConnection.canTpChannel";
                    canTpChannel.Description = "Reference to the CanTpChannel on which this CanTpConnection is realized.";
                    // Links the member to the channel reference descriptor, which is built at this
                    // point if it has not been read before.
                    canTpChannel.TypeDescriptors.Add(ICanTpChannelObjectRefHelper.TypeDescriptor);
                    canTpChannel.LowerMultiplicity = 0;
                    canTpChannel.UpperMultiplicity = 1;
                    canTpChannel.LifeCycleStatus = "valid";
                    var cancellation = _typeDescriptor.PropertyDescriptors.AddNew();
                    cancellation.Name = "Cancellation";
                    cancellation.XsdName = "CANCELLATION";
                    cancellation.QualifiedName = "CanTpConnection.cancellation";
                    cancellation.Description = "With this switch Tx Cancellation can be turned on or off. Please note that the Rx Cancellation is always enabled.";
                    cancellation.LowerMultiplicity = 0;
                    cancellation.UpperMultiplicity = 1;
                    cancellation.LifeCycleStatus = "valid";
                    var dataPduRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    dataPduRef.Name = "DataPduRef";
                    dataPduRef.XsdName = "DATA-PDU-REF";
                    dataPduRef.QualifiedName = "CanTpConnection.dataPdu";
                    dataPduRef.Description = "Reference to an Data NPdu.";
                    // DataPduRef and FlowControlPduRef both attach the same NPdu reference
                    // descriptor. They differ only in their names and description.
                    dataPduRef.TypeDescriptors.Add(INPduObjectRefHelper.TypeDescriptor);
                    dataPduRef.LowerMultiplicity = 0;
                    dataPduRef.UpperMultiplicity = 1;
                    dataPduRef.LifeCycleStatus = "valid";
                    var flowControlPduRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    flowControlPduRef.Name = "FlowControlPduRef";
                    flowControlPduRef.XsdName = "FLOW-CONTROL-PDU-REF";
                    flowControlPduRef.QualifiedName = "CanTpConnection.flowControlPdu";
                    flowControlPduRef.Description = "Reference to the Flow Control NPdu.";
                    flowControlPduRef.TypeDescriptors.Add(INPduObjectRefHelper.TypeDescriptor);
                    flowControlPduRef.LowerMultiplicity = 0;
                    flowControlPduRef.UpperMultiplicity = 1;
                    flowControlPduRef.LifeCycleStatus = "valid";
                    var maxBlockSize = _typeDescriptor.PropertyDescriptors.AddNew();
                    maxBlockSize.Name = "MaxBlockSize";
                    maxBlockSize.XsdName = "MAX-BLOCK-SIZE";
                    maxBlockSize.QualifiedName = "CanTpConnection.maxBlockSize";
                    maxBlockSize.Description = "The maximum number of N-PDUs the CanTp receiver allows the sender to send, before waiting for an authorization to continue transmission of the following N-PDUs. For further details on this parameter value see ISO 15765-2 specification. Note: For reasons of buffer length, the CAN Transport Layer can adapt the BS value within the limit of this maximum BS";
                    maxBlockSize.LowerMultiplicity = 0;
                    maxBlockSize.UpperMultiplicity = 1;
                    maxBlockSize.LifeCycleStatus = "valid";
                    var multicast = _typeDescriptor.PropertyDescriptors.AddNew();
                    multicast.Name = "MulticastRef";
                    multicast.XsdName = "MULTICAST-REF";
                    multicast.QualifiedName = "CanTpConnection.multicast";
                    multicast.Description = "TP address for 1:n connections.";
                    // MulticastRef uses the CanTp address reference descriptor, the same one
                    // ICanTpNodeHelper attaches to TpAddressRef.
                    multicast.TypeDescriptors.Add(ICanTpAddressObjectRefHelper.TypeDescriptor);
                    multicast.LowerMultiplicity = 0;
                    multicast.UpperMultiplicity = 1;
                    multicast.LifeCycleStatus = "valid";
                    var paddingActivation = _typeDescriptor.PropertyDescriptors.AddNew();
                    paddingActivation.Name = "PaddingActivation";
                    paddingActivation.XsdName = "PADDING-ACTIVATION";
                    paddingActivation.QualifiedName = "CanTpConnection.paddingActivation";
                    paddingActivation.Description = "This specifies whether or not Sfs, FCs and the last CF shall be padded to 8 bytes length in case it contains less payload. true: The N-PDU received uses padding for SF, FC and the last CF. (N-PDU length is always 8 bytes) false: The N-PDU received does not use padding for SF, CF and the last CF. (N-PDU length is dynamic)";
                    paddingActivation.LowerMultiplicity = 0;
                    paddingActivation.UpperMultiplicity = 1;
                    paddingActivation.LifeCycleStatus = "valid";
                    var receiver = _typeDescriptor.PropertyDescriptors.AddNew();
                    // This is the only member of this descriptor with a plural Name and XsdName
                    // (Refs, -REFS), matching its unbounded upper multiplicity.
                    receiver.Name = "ReceiverRefs";
                    receiver.XsdName = "RECEIVER-REFS";
                    receiver.QualifiedName = "CanTpConnection.receiver";
                    receiver.Description = "The target of the TP connection.";
                    // Receiver and transmitter both attach the CanTp node reference descriptor.
                    // Its Dest property in turn points at ICanTpNodeHelper's descriptor, so
                    // reading this member also builds the node descriptor.
                    receiver.TypeDescriptors.Add(ICanTpNodeObjectRefHelper.TypeDescriptor);
                    receiver.LowerMultiplicity = 0;
                    // int.MaxValue serves as the upper bound, so any list length from zero upward
                    // fits. For example, three receiver references stay within 0..int.MaxValue.
                    receiver.UpperMultiplicity = int.MaxValue;
                    receiver.LifeCycleStatus = "valid";
                    var taType = _typeDescriptor.PropertyDescriptors.AddNew();
                    taType.Name = "TaType";
                    taType.XsdName = "TA-TYPE";
                    taType.QualifiedName = "CanTpConnection.taType";
                    taType.Description = "Network Target Address type.";
                    taType.LowerMultiplicity = 0;
                    taType.UpperMultiplicity = 1;
                    taType.LifeCycleStatus = "valid";
                    var timeoutBr = _typeDescriptor.PropertyDescriptors.AddNew();
                    timeoutBr.Name = "TimeoutBr";
                    timeoutBr.XsdName = "TIMEOUT-BR";
                    timeoutBr.QualifiedName = "CanTpConnection.timeoutBr";
                    timeoutBr.Description = "Value in seconds of the performance requirement for (N_Br + N_Ar). N_Br is the elapsed time between the receiving indication of a FF or CF or the transmit confirmation of a FC, until the transmit request of the next FC.";
                    timeoutBr.LowerMultiplicity = 0;
                    timeoutBr.UpperMultiplicity = 1;
                    timeoutBr.LifeCycleStatus = "valid";
                    var timeoutBs = _typeDescriptor.PropertyDescriptors.AddNew();
                    timeoutBs.Name = "TimeoutBs";
                    timeoutBs.XsdName = "TIMEOUT-BS";
                    timeoutBs.QualifiedName = "CanTpConnection.timeoutBs";
                    timeoutBs.Description = "This parameter defines the timeout for waiting for an FC or AF on the sender side in an 1:1 connection. Specified in seconds.";
                    timeoutBs.LowerMultiplicity = 0;
                    timeoutBs.UpperMultiplicity = 1;
                    timeoutBs.LifeCycleStatus = "valid";
                    var timeoutCr = _typeDescriptor.PropertyDescriptors.AddNew();
                    timeoutCr.Name = "TimeoutCr";
                    timeoutCr.XsdName = "TIMEOUT-CR";
                    timeoutCr.QualifiedName = "CanTpConnection.timeoutCr";
                    timeoutCr.Description = "This parameter defines the timeout value for waiting for a CF or FF-x (in case of retry) after receiving the last CF or after sending an FC or AF on the receiver side. Specified in seconds.";
                    timeoutCr.LowerMultiplicity = 0;
                    timeoutCr.UpperMultiplicity = 1;
                    timeoutCr.LifeCycleStatus = "valid";
                    var timeoutCs = _typeDescriptor.PropertyDescriptors.AddNew();
                    timeoutCs.Name = "TimeoutCs";
                    timeoutCs.XsdName = "TIMEOUT-CS";
                    timeoutCs.QualifiedName = "CanTpConnection.timeoutCs";
                    timeoutCs.Description = "The attribute timeoutCs represents the time (in seconds) which elapses between the transmit request of a CF N-PDU until the transmit request of the next CF N-PDU.";
                    timeoutCs.LowerMultiplicity = 0;
                    timeoutCs.UpperMultiplicity = 1;
                    timeoutCs.LifeCycleStatus = "valid";
                    var tpSduRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    tpSduRef.Name = "TpSduRef";
                    tpSduRef.XsdName = "TP-SDU-REF";
                    tpSduRef.QualifiedName = "CanTpConnection.tpSdu";
                    tpSduRef.Description = "Reference to an IPdu that is segmented by the Transport Protocol.";
                    // TpSduRef is the only member here that attaches the IPdu reference
                    // descriptor.
                    tpSduRef.TypeDescriptors.Add(IIPduObjectRefHelper.TypeDescriptor);
                    tpSduRef.LowerMultiplicity = 0;
                    tpSduRef.UpperMultiplicity = 1;
                    tpSduRef.LifeCycleStatus = "valid";
                    var transmitCancellation = _typeDescriptor.PropertyDescriptors.AddNew();
                    transmitCancellation.Name = "TransmitCancellation";
                    transmitCancellation.XsdName = "TRANSMIT-CANCELLATION";
                    transmitCancellation.QualifiedName = "CanTpConnection.transmitCancellation";
                    transmitCancellation.Description = "With this switch Transmit Cancellation can be turned on or off for this channel. Please note that this attribute is deprecated and will be removed in future. [LifeCycleStatus = REMOVED!!!]";
                    transmitCancellation.LowerMultiplicity = 0;
                    transmitCancellation.UpperMultiplicity = 1;
                    // This is the one member of this descriptor whose status is removed rather
                    // than valid. It is still added to PropertyDescriptors, so it sits alongside
                    // the valid members.
                    transmitCancellation.LifeCycleStatus = "removed";
                    var transmitter = _typeDescriptor.PropertyDescriptors.AddNew();
                    transmitter.Name = "TransmitterRef";
                    transmitter.XsdName = "TRANSMITTER-REF";
                    transmitter.QualifiedName = "CanTpConnection.transmitter";
                    transmitter.Description = "The source of the TP connection.";
                    // Transmitter attaches the same node reference descriptor as receiver but,
                    // with an upper bound of 1, holds at most one reference.
                    transmitter.TypeDescriptors.Add(ICanTpNodeObjectRefHelper.TypeDescriptor);
                    transmitter.LowerMultiplicity = 0;
                    transmitter.UpperMultiplicity = 1;
                    transmitter.LifeCycleStatus = "valid";
                }
                // On the first call this is the object just filled in; on every later call it is
                // the same reference taken from the field.
                return _typeDescriptor;
            }
        }
    }
}
