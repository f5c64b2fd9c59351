/*
 * Builds, on its first read, a cached metadata descriptor for the FlexRay transport-layer channel
 * interface and returns that same object on every later read. The descriptor carries type-level
 * names, a description, three realized interfaces and a long run of property descriptors. Each
 * property receives a name, an XML element name, a qualified model name, a description, a
 * multiplicity and a lifecycle status. Properties that hold objects or references also receive the
 * type descriptors of their values. Building it reads this getter itself and the getters of other
 * helpers, which creates their descriptors on demand.
 */
#pragma warning disable CS0419 // Ambiguous reference in cref attribute.

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Interface helper class for the IFlexrayArTpChannel interface.
    /// </summary>
    /// <remarks>
    /// This class provides the type descriptor 
    /// for interface IFlexrayArTpChannel.
    /// </remarks>
    public class IFlexrayArTpChannelHelper
    {
        #region Fields

        /// <summary>
        /// Null until the getter first runs. From then on it holds the single descriptor handed to
        /// every caller, and nothing here ever resets it.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the type descriptor for type <see cref="IFlexrayArTpChannel"/>.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The block runs only on the first read and there is no rebuild path, so any edit
                // to the property list takes effect for the whole process from that read on.
                if (_typeDescriptor == null)
                {
                    // Assigned first because the self-reference below re-enters this getter and
                    // depends on the field already being non-null to return instead of building a
                    // second time.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFlexrayArTpChannel));
                    // The type-level XsdName keeps the interface prefix while QualifiedName drops
                    // it. Property entries use a different convention, with upper-case hyphenated
                    // element names.
                    _typeDescriptor.XsdName = "IFlexrayArTpChannel";
                    _typeDescriptor.QualifiedName = "FlexrayArTpChannel";
                    _typeDescriptor.Description = "A channel is a group of connections sharing several properties. The FlexRay AutosarTransport Layer supports several channels. These channels can work concurrently, thus each of them requires its own state machine and management data structures and its own PDU-IDs.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // A re-entrant read of this same property: it returns the instance still under
                    // construction, so the descriptor lists itself as one of its realized
                    // interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Besides the foundation object interface, the channel also realizes the
                    // variation-point interface, so its descriptor names three realized interfaces
                    // in this order.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // One variable is reused for every property. Each AddNew appends a new entry
                    // and returns it, and the assignments that follow apply to that entry only
                    // until the next AddNew.
                    global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newP;
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Entries are appended in ordinal order of Name, from AckType through
                    // TransmitCancellation. Inserting a new property anywhere but the end shifts
                    // the position of every entry after it in PropertyDescriptors.
                    newP.Name = "AckType";
                    newP.XsdName = "ACK-TYPE";
                    newP.QualifiedName = "FlexrayArTpChannel.ackType";
                    newP.Description = "Type of Acknowledgement.";
                    // A lower bound of 0 with an upper bound of 1 marks an optional single value.
                    // Every scalar property in this descriptor uses this pair.
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = 1;
                    newP.LifeCycleStatus = "valid";
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "Cancellation";
                    newP.XsdName = "CANCELLATION";
                    newP.QualifiedName = "FlexrayArTpChannel.cancellation";
                    newP.Description = "With this switch Tx and Rx Cancellation can be turned on or off.";
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = 1;
                    newP.LifeCycleStatus = "valid";
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "ExtendedAddressing";
                    newP.XsdName = "EXTENDED-ADDRESSING";
                    newP.QualifiedName = "FlexrayArTpChannel.extendedAddressing";
                    // Scalar attributes such as this one get no entry in TypeDescriptors. The
                    // meaning of the value, here true for two-byte and false for one-byte
                    // addressing, is recorded only in the description.
                    newP.Description = "Adressing Type of this connection: true: Two Bytes false: One Byte";
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = 1;
                    newP.LifeCycleStatus = "valid";
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "FlowControlPduRef";
                    newP.XsdName = "FLOW-CONTROL-PDU-REF";
                    // Name carries a Ref suffix while QualifiedName uses the model role name
                    // without it. The same split appears for NPduRefs, PduPools and TpConnections,
                    // where Name is also plural and QualifiedName singular.
                    newP.QualifiedName = "FlexrayArTpChannel.flowControlPdu";
                    newP.Description = "Reference to the Flow Control NPdu. Please note that this reference is deprecated and will be removed in future. [LifeCycleStatus = REMOVED!!!]";
                    // The value type is the object-reference descriptor for an NPdu, not the NPdu
                    // descriptor itself, so this property holds a reference rather than an owned
                    // NPdu.
                    newP.TypeDescriptors.Add(INPduObjectRefHelper.TypeDescriptor);
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = 1;
                    // Removed properties stay in the list with status "removed" instead of being
                    // left out. The bracketed marker in the description repeats this as text only,
                    // and nothing links the two, so changing one leaves the other as it was.
                    newP.LifeCycleStatus = "removed";
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "MaxAr";
                    newP.XsdName = "MAX-AR";
                    newP.QualifiedName = "FlexrayArTpChannel.maxAr";
                    // The retry count depends on whether retry is configured, which is not
                    // expressed in this descriptor; only the prose records that dependency.
                    newP.Description = "This attribute defines the maximum number of trying to send a frame when a TIMEOUT AR occurs (depending on whether retry is configured).";
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = 1;
                    newP.LifeCycleStatus = "valid";
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "MaxAs";
                    newP.XsdName = "MAX-AS";
                    newP.QualifiedName = "FlexrayArTpChannel.maxAs";
                    newP.Description = "This attribute defines the maximum number of trying to send a frame when a TIMEOUT AS occurs (depending on whether retry is configured).";
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = 1;
                    newP.LifeCycleStatus = "valid";
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "MaxBs";
                    newP.XsdName = "MAX-BS";
                    newP.QualifiedName = "FlexrayArTpChannel.maxBs";
                    // The block-size limits of 1..16 with retry and 0..255 otherwise exist only in
                    // the description text. Multiplicity bounds how many values may appear, not
                    // what range a value lies in.
                    newP.Description = "This attribute defines the number of consecutive CFs between two FCs (block size). Valid values are 1 .. 16 when retry is activated, and 0 .. 255 otherwise.";
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = 1;
                    newP.LifeCycleStatus = "valid";
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "MaxBufferRequest";
                    newP.XsdName = "MAX-BUFFER-REQUEST";
                    newP.QualifiedName = "FlexrayArTpChannel.maxBufferRequest";
                    newP.Description = "Please note that this attribute is deprecated and will be removed in future. maxFcWait will be used instead to configure the maximum number of wait frames on receiver side. On the sender side, timeCs defines the maximum time for retries. [LifeCycleStatus = REMOVED!!!]";
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = 1;
                    // Kept as a removed entry so the name stays known, while its description
                    // points to MaxFcWait and timeCs as the attributes that take over its role.
                    newP.LifeCycleStatus = "removed";
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "MaxFcWait";
                    newP.XsdName = "MAX-FC-WAIT";
                    newP.QualifiedName = "FlexrayArTpChannel.maxFcWait";
                    // The 0..255 range is again description text only; no field on the property
                    // descriptor records it.
                    newP.Description = "This attribute defines the maximal number of wait frames to be sent for a pending connection. Range is 0..255.";
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = 1;
                    newP.LifeCycleStatus = "valid";
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "MaxFrIf";
                    newP.XsdName = "MAX-FR-IF";
                    newP.QualifiedName = "FlexrayArTpChannel.maxFrIf";
                    newP.Description = "Please note that this attribute is deprecated and will be removed in future. Old description: This attribute defines the maximum number of trying to send a frame when the FrIf returns an error. [LifeCycleStatus = REMOVED!!!]";
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = 1;
                    // Another removed entry, with its former meaning kept after the "Old
                    // description" prefix.
                    newP.LifeCycleStatus = "removed";
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "MaxRetries";
                    newP.XsdName = "MAX-RETRIES";
                    newP.QualifiedName = "FlexrayArTpChannel.maxRetries";
                    newP.Description = "This attribute defines the maximum number of retries (if retry is configured for the particular channel).";
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = 1;
                    newP.LifeCycleStatus = "valid";
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "MaximumMessageLength";
                    newP.XsdName = "MAXIMUM-MESSAGE-LENGTH";
                    newP.QualifiedName = "FlexrayArTpChannel.maximumMessageLength";
                    // No unit or bound is recorded for the length; the property is an optional
                    // single scalar like its neighbours.
                    newP.Description = "This specifies the maximum message length for the particular channel.";
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = 1;
                    newP.LifeCycleStatus = "valid";
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "MinimumMulticastSeperationTime";
                    newP.XsdName = "MINIMUM-MULTICAST-SEPERATION-TIME";
                    newP.QualifiedName = "FlexrayArTpChannel.minimumMulticastSeperationTime";
                    // The description holds the entity text &gt; as those four literal characters,
                    // not a greater-than sign. The formula and the 0 .. 0.127 range are prose only
                    // and are not checked here.
                    newP.Description = "This attribute defines the minimum amount of time between two succeeding CFs of a 1:n segmented transmission in seconds. Valid values are 0, 100µs, 200µs ... 900µs, 1ms, 2ms .. 127ms. The value can be changed at runtime using the FrArTp_ChangeParameter interface. minimumMulticastSeparationTime shall be an integer multiple of the cycle length multiplied with the multiplexing factor, i.e. minimumMulticastSeparationTime = n * cycle * m, where n is an integer &gt;= 0, cycle is FlexrayCluster.cycle, and m is the cycle multiplexor of those cycles where PDUs of the PDU pool are scheduled. Please note: Due to the scheduling strategies of FrTp, minimumMulticastSeparationTime can only be kept to a degree defined by the maximum temporal distance of the PDUs of a PDU pool within one FlexRay cycle. Range: 0 .. 0.127";
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = 1;
                    newP.LifeCycleStatus = "valid";
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "MinimumSeparationTime";
                    newP.XsdName = "MINIMUM-SEPARATION-TIME";
                    newP.QualifiedName = "FlexrayArTpChannel.minimumSeparationTime";
                    // The same rule as the multicast entry above applies: the time equals n times
                    // cycle times m. For example, with n = 2, a cycle of 0.005 seconds and m = 1,
                    // the value is 0.01, inside the 0 .. 0.127 range.
                    newP.Description = "This attribute defines the minimum amount of time between two succeeding CFs of a 1:1 segmented transmission in seconds. Valid values are 0, 100µs, 200µs .. 900µs, 1ms, 2ms .. 127ms. The value can be changed at runtime using the FrArTp_ChangeParameter interface. The minimumSeparationTime shall be an integer multiple of the cycle length multiplied with the multiplexing factor, i.e. minimumSeparationTime = n * cycle * m, where n is an integer &gt;=0, cycle is FlexrayCluster.cycle, and m is the cycle multiplexor of those cycles where PDUs of the PDU pool are scheduled. Please note: Due to the scheduling strategies of FrTp, minimumSeparationTime can only be kept to a degree defined by the maximum temporal distance of the PDUs of a PDU pool within one FlexRay cycle. Range: 0 .. 0.127";
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = 1;
                    newP.LifeCycleStatus = "valid";
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "MulticastSegmentation";
                    newP.XsdName = "MULTICAST-SEGMENTATION";
                    newP.QualifiedName = "FlexrayArTpChannel.multicastSegmentation";
                    // This is a yes-or-no switch stored as an optional single scalar, with no
                    // value type registered.
                    newP.Description = "This attribute defines whether segmentation within a 1:n connection is allowed or not.";
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = 1;
                    newP.LifeCycleStatus = "valid";
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "NPduRefs";
                    newP.XsdName = "N-PDU-REFS";
                    newP.QualifiedName = "FlexrayArTpChannel.nPdu";
                    newP.Description = "A FlexRayTpChannel references a set of NPdus. These NPdus are logically assembled into a pool of Rx NPdus and another pool of Tx NPdus. It shall be ensured that a second channel either references all NPdus of such a pool, or none.";
                    newP.TypeDescriptors.Add(INPduObjectRefHelper.TypeDescriptor);
                    newP.LowerMultiplicity = 0;
                    // int.MaxValue as the upper bound stands for no limit. Only this property,
                    // PduPools and TpConnections use it here; every other property is capped at
                    // one value.
                    newP.UpperMultiplicity = int.MaxValue;
                    newP.LifeCycleStatus = "valid";
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "PduPools";
                    newP.XsdName = "PDU-POOLS";
                    newP.QualifiedName = "FlexrayArTpChannel.pduPool";
                    newP.Description = "Please note that this aggregation is deprecated and will be removed in future. The nPdu reference will be used instead. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638. [LifeCycleStatus = REMOVED!!!]";
                    // PduPools takes the NPdu descriptor itself, so it aggregates NPdus directly.
                    // NPduRefs above instead holds references through the object-reference
                    // descriptor.
                    newP.TypeDescriptors.Add(INPduHelper.TypeDescriptor);
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = int.MaxValue;
                    // Like the other removed entries, this list property remains in
                    // PropertyDescriptors and is distinguished from valid ones only by its status
                    // string.
                    newP.LifeCycleStatus = "removed";
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "TimeBr";
                    newP.XsdName = "TIME-BR";
                    newP.QualifiedName = "FlexrayArTpChannel.timeBr";
                    // Times in this descriptor are in seconds according to the descriptions; no
                    // unit field is set on any property descriptor.
                    newP.Description = "This attribute defines the time in seconds between receiving the last CF of a block or an FF-x (or SF-x) and sending out an FC or AF.";
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = 1;
                    newP.LifeCycleStatus = "valid";
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "TimeBuffer";
                    newP.XsdName = "TIME-BUFFER";
                    newP.QualifiedName = "FlexrayArTpChannel.timeBuffer";
                    // Marked removed, and its description names timeBr as the receiver-side
                    // replacement and the main task cycle as the sender-side one.
                    newP.Description = "Please note that this attribute is deprecated and will be removed in future. timeBr will be used instead to configure the delay between two wait frames (and thus two buffer requests) on receiver side. On sender side, the main task cycle will be used. [LifeCycleStatus = REMOVED!!!]";
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = 1;
                    newP.LifeCycleStatus = "removed";
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "TimeCs";
                    newP.XsdName = "TIME-CS";
                    newP.QualifiedName = "FlexrayArTpChannel.timeCs";
                    // The timing covers three different frame pairings listed in the description,
                    // all under one optional single value.
                    newP.Description = "This attribute defines the time in seconds between the sending of two consecutive frames or between a consecutive frame and a flow control (for Transmit Cancellation) or between reception of an flow control or Acknowledgement Frame and sending of the next consecutive frame or a flow control (for Transmit Cancellation).";
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = 1;
                    newP.LifeCycleStatus = "valid";
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "TimeFrIf";
                    newP.XsdName = "TIME-FR-IF";
                    newP.QualifiedName = "FlexrayArTpChannel.timeFrIf";
                    // Removed as well, with its former meaning retained after the "Old
                    // description" prefix.
                    newP.Description = "Please note that this attribute is deprecated and will be removed in future. Old description: This attribute defines the time in seconds of waiting for the next try (if retry is activated) to send via FrIf_Transmit. Specified in seconds. [LifeCycleStatus = REMOVED!!!]";
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = 1;
                    newP.LifeCycleStatus = "removed";
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "TimeoutAr";
                    newP.XsdName = "TIMEOUT-AR";
                    newP.QualifiedName = "FlexrayArTpChannel.timeoutAr";
                    // This and the next three timeouts share the same shape: optional, single,
                    // scalar, valid, with the seconds unit given only in the description.
                    newP.Description = "This attribute states the timeout in seconds between the PDU transmit request of the Transport Layer to the FlexRay Interface and the corresponding confirmation of the FlexRay Interface on the receiver side (for FC or AF).";
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = 1;
                    newP.LifeCycleStatus = "valid";
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "TimeoutAs";
                    newP.XsdName = "TIMEOUT-AS";
                    newP.QualifiedName = "FlexrayArTpChannel.timeoutAs";
                    // A sender-side timeout, as opposed to the receiver-side TimeoutAr above.
                    newP.Description = "This attribute states the timeout in seconds between the PDU transmit request for the first PDU of the group used in the current connection of the Transport Layer to the FlexRay Interface and the corresponding confirmation of the FlexRay Interface (when having sent the last PDU of the group used in this connection) on the sender side (SF-x, FF-x, CF).";
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = 1;
                    newP.LifeCycleStatus = "valid";
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "TimeoutBs";
                    newP.XsdName = "TIMEOUT-BS";
                    newP.QualifiedName = "FlexrayArTpChannel.timeoutBs";
                    // Applies to 1:1 connections only, according to the description; the
                    // descriptor itself does not record that restriction.
                    newP.Description = "This attribute defines the timeout in seconds for waiting for an FC or AF on the sender side in a 1:1 connection.";
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = 1;
                    newP.LifeCycleStatus = "valid";
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "TimeoutCr";
                    newP.XsdName = "TIMEOUT-CR";
                    newP.QualifiedName = "FlexrayArTpChannel.timeoutCr";
                    // A receiver-side wait for a CF or FF-x, paired in meaning with TimeoutBs on
                    // the sender side.
                    newP.Description = "This attribute defines the timeout value in seconds for waiting for a CF or FF-x (in case of retry) after receiving the last CF or after sending an FC or AF on the receiver side.";
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = 1;
                    newP.LifeCycleStatus = "valid";
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "TpConnections";
                    newP.XsdName = "TP-CONNECTIONS";
                    newP.QualifiedName = "FlexrayArTpChannel.tpConnection";
                    newP.Description = "Group of connections that can be used in this channel.";
                    // Reading this helper builds the connection descriptor on its first use and
                    // registers it as the element type of this unbounded list.
                    newP.TypeDescriptors.Add(IFlexrayArTpConnectionHelper.TypeDescriptor);
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = int.MaxValue;
                    newP.LifeCycleStatus = "valid";
                    newP = _typeDescriptor.PropertyDescriptors.AddNew();
                    newP.Name = "TransmitCancellation";
                    newP.XsdName = "TRANSMIT-CANCELLATION";
                    newP.QualifiedName = "FlexrayArTpChannel.transmitCancellation";
                    // The last entry added. It is marked removed, and its description also states
                    // that when unset the value may be left to the integrator.
                    newP.Description = "This attribute states whether Transmit Cancellation is supported on this channel. When not set, the value of this attribute may be specified by the ECU integrator. Please note that this attribute is deprecated and will be removed in future. [LifeCycleStatus = REMOVED!!!]";
                    newP.LowerMultiplicity = 0;
                    newP.UpperMultiplicity = 1;
                    newP.LifeCycleStatus = "removed";
                }
                // Returns the cached instance, whether it was just built above or on an earlier
                // read.
                return _typeDescriptor;
            }
        }

        #endregion
    }
}
