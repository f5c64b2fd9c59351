/*
 * Builds the metadata descriptor for the CanNmCluster interface on first access and keeps it for
 * later use: its XSD element name, its qualified model name, the interfaces it realizes, and one
 * property descriptor per attribute with multiplicity and life-cycle status. The static
 * TypeDescriptor getter is the only entry point. It creates the descriptor and stores it in the
 * static field before filling it in, then pulls in descriptors from other helper classes, and
 * those helpers may ask for this one again. Because the field is already set, such a nested
 * request gets the half-built object instead of starting a second build. Later calls get the
 * finished, cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Holds no instance state; all work happens in the static TypeDescriptor getter. Other
    /// helpers, such as the CanNmClusterRef helper, reach this type through that getter when they
    /// describe properties that point to a CanNmCluster.
    /// </summary>
    public class ICanNmClusterHelper
    {
        /// <summary>
        /// Cache for the descriptor. It is null until the first read of TypeDescriptor and then
        /// holds the one object that later reads return.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the single instance of the ITypeDescriptor for CanNmCluster
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            // Once the descriptor exists, a read costs only the null check. The first read runs
            // the whole build below, which also triggers the first build of every helper it refers
            // to.
            get
            {
                // This check makes the build run once. After the assignment below the field is
                // non-null, so re-entrant reads skip straight to the return.
                if (_typeDescriptor is null)
                {  // Initialize Descriptor if not done jet. Create own Type Descriptor
                    // The new descriptor is stored in the field before any value is set on it.
                    // This order lets the self-reference and the helper calls further down read
                    // TypeDescriptor without re-entering this block.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICanNmCluster));
                  // XsdName keeps the interface name, while QualifiedName drops the leading I. The
                  // same type is therefore ICanNmCluster in schema terms and CanNmCluster in model
                  // terms.
                  _typeDescriptor.XsdName = "ICanNmCluster";
                  _typeDescriptor.QualifiedName = "CanNmCluster";
                  _typeDescriptor.Description = "Can specific NmCluster attributes";
                  _typeDescriptor.IsInterface = true;
                  // The life-cycle status is a plain string. This type uses "valid", while some of
                  // its properties below use "removed".
                  _typeDescriptor.LifeCycleStatus = "valid";

                  // Add realized interfaces
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(ICanNmClusterHelper.TypeDescriptor);
                   // The list begins with this type's own descriptor, added in the line above
                   // through a re-entrant read that returns the object under construction. It
                   // continues with the NmCluster, identifiable, multilanguage-referrable,
                   // referrable, AUTOSAR-object and variation-point descriptors, and each of these
                   // reads may build that helper's descriptor on first use.
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(INmClusterHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                  // Add property descriptors though Helper for each class
                  {
                     // Each block follows one pattern: AddNew appends an empty property descriptor
                     // to the type's collection and returns it, and the block fills in its names,
                     // text, multiplicity and status. The braces scope pd so the next block can
                     // reuse the name.
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     // The three names come from one attribute. NmBusloadReductionActive becomes
                     // NM-BUSLOAD-REDUCTION-ACTIVE by splitting at capitals, upper-casing and
                     // joining with hyphens. It becomes CanNmCluster.nmBusloadReductionActive by
                     // prefixing the owner type and lowering the first letter.
                     pd.Name = "NmBusloadReductionActive";
                     pd.XsdName = "NM-BUSLOAD-REDUCTION-ACTIVE";
                     pd.QualifiedName = "CanNmCluster.nmBusloadReductionActive";
                     pd.Description = "It determines if bus load reduction for the respective CanNm channel is active or not.";
                     // Lower 0 and upper 1 mark an optional, single-valued attribute that may be
                     // absent or appear once; every property of this type uses this pair.
                     pd.LowerMultiplicity = 0;
                     pd.UpperMultiplicity = 1;
                     pd.LifeCycleStatus = "valid";

                  }

                  {
                     // None of this type's properties adds an entry to TypeDescriptors, unlike the
                     // Dest and CanXlNmProps properties elsewhere that point at another
                     // descriptor. Only names, text, multiplicity and status describe these
                     // values.
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     pd.Name = "NmCarWakeUpBitPosition";
                     pd.XsdName = "NM-CAR-WAKE-UP-BIT-POSITION";
                     pd.QualifiedName = "CanNmCluster.nmCarWakeUpBitPosition";
                     pd.Description = "Specifies the bit position of the CarWakeUp within the NmPdu.";
                     pd.LowerMultiplicity = 0;
                     pd.UpperMultiplicity = 1;
                     pd.LifeCycleStatus = "valid";

                  }

                  {
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     pd.Name = "NmCarWakeUpFilterEnabled";
                     pd.XsdName = "NM-CAR-WAKE-UP-FILTER-ENABLED";
                     pd.QualifiedName = "CanNmCluster.nmCarWakeUpFilterEnabled";
                     // The description text itself carries the deprecation note; the value that
                     // code can test is the "removed" status set a few lines below.
                     pd.Description = "Please note that this parameter is deprecated and will be removed in future. Old description: If this attribute is set to true the CareWakeUp filtering is supported. In this case only the CarWakeUp bit within the NmPdu with source node identifier nmCarWakeUpFilterNodeId is considered as CarWakeUp request. [LifeCycleStatus = REMOVED!!!]";
                     pd.LowerMultiplicity = 0;
                     pd.UpperMultiplicity = 1;
                     // Removed properties stay in the collection at their place in the order. A
                     // reader walking PropertyDescriptors meets them too and tells them apart by
                     // this status value.
                     pd.LifeCycleStatus = "removed";

                  }

                  {
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     pd.Name = "NmCarWakeUpFilterNodeId";
                     pd.XsdName = "NM-CAR-WAKE-UP-FILTER-NODE-ID";
                     pd.QualifiedName = "CanNmCluster.nmCarWakeUpFilterNodeId";
                     pd.Description = "Source node identifier for CarWakeUp filtering.";
                     pd.LowerMultiplicity = 0;
                     pd.UpperMultiplicity = 1;
                     pd.LifeCycleStatus = "valid";

                  }

                  {
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     pd.Name = "NmCarWakeUpRxEnabled";
                     pd.XsdName = "NM-CAR-WAKE-UP-RX-ENABLED";
                     pd.QualifiedName = "CanNmCluster.nmCarWakeUpRxEnabled";
                     pd.Description = "Please note that this parameter is deprecated and will be removed in future. Old description: If set to true this attribute enables the support of CarWakeUp bit evaluation in received NmPdus. [LifeCycleStatus = REMOVED!!!]";
                     pd.LowerMultiplicity = 0;
                     pd.UpperMultiplicity = 1;
                     // Four of the seventeen properties here are marked removed: this one,
                     // NmCarWakeUpFilterEnabled, NmChannelActive and NmUserDataLength. The other
                     // thirteen are marked valid.
                     pd.LifeCycleStatus = "removed";

                  }

                  {
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     pd.Name = "NmCbvPosition";
                     pd.XsdName = "NM-CBV-POSITION";
                     pd.QualifiedName = "CanNmCluster.nmCbvPosition";
                     // Lower multiplicity 0 is what allows the control bit vector position to be
                     // left out, which per the description means the control bit vector is not
                     // used. NmNidPosition below follows the same rule for the node identifier.
                     pd.Description = "Defines the position of the control bit vector within the NmPdu (Byte position). If this attribute is not configured, the Control Bit Vector is not used.";
                     pd.LowerMultiplicity = 0;
                     pd.UpperMultiplicity = 1;
                     pd.LifeCycleStatus = "valid";

                  }

                  {
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     pd.Name = "NmChannelActive";
                     pd.XsdName = "NM-CHANNEL-ACTIVE";
                     pd.QualifiedName = "CanNmCluster.nmChannelActive";
                     pd.Description = "Please note that this attribute is deprecated and will be removed in future. This switch determines if the respective CanNm channel is active or not. Indicates whether a particular CanNm channel shall be initialized (TRUE) or not (FALSE). If this parameter is set to FALSE the respective NM instance shall not be used during runtime. [LifeCycleStatus = REMOVED!!!]";
                     pd.LowerMultiplicity = 0;
                     pd.UpperMultiplicity = 1;
                     pd.LifeCycleStatus = "removed";

                  }

                  {
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     pd.Name = "NmImmediateNmCycleTime";
                     pd.XsdName = "NM-IMMEDIATE-NM-CYCLE-TIME";
                     pd.QualifiedName = "CanNmCluster.nmImmediateNmCycleTime";
                     // This property depends on NmImmediateNmTransmissions, which is added next.
                     // The dependency is recorded only in the text, not as a link between the two
                     // property descriptors.
                     pd.Description = "Defines the immediate NmPdu cycle time in seconds which is used for nmImmediateNmTransmissions NmPdu transmissions. This parameter is only valid if CanNmImmediateNmTransmissions is greater one.";
                     pd.LowerMultiplicity = 0;
                     pd.UpperMultiplicity = 1;
                     pd.LifeCycleStatus = "valid";

                  }

                  {
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     pd.Name = "NmImmediateNmTransmissions";
                     pd.XsdName = "NM-IMMEDIATE-NM-TRANSMISSIONS";
                     pd.QualifiedName = "CanNmCluster.nmImmediateNmTransmissions";
                     // Read with the description above: a value of 0 sends no immediate PDUs and 1
                     // leaves the immediate cycle time unused. With 3, the immediate cycle time
                     // spaces those three PDUs.
                     pd.Description = "Defines the number of immediate NmPdus which shall be transmitted. If the value is zero no immediate NmPdus are transmitted. The cycle time of immediate NmPdus is defined by nmImmediateNmCycleTime.";
                     pd.LowerMultiplicity = 0;
                     pd.UpperMultiplicity = 1;
                     pd.LifeCycleStatus = "valid";

                  }

                  {
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     pd.Name = "NmMessageTimeoutTime";
                     pd.XsdName = "NM-MESSAGE-TIMEOUT-TIME";
                     pd.QualifiedName = "CanNmCluster.nmMessageTimeoutTime";
                     // This property and the cycle-time, network-timeout, remote-sleep,
                     // repeat-message and wait-bus-sleep properties state seconds only in their
                     // description text; the descriptor has no field for a unit or value type.
                     pd.Description = "Timeout of an NmPdu in seconds. It determines how long the NM shall wait with notification of transmission failure while communication errors occur on the bus.";
                     pd.LowerMultiplicity = 0;
                     pd.UpperMultiplicity = 1;
                     pd.LifeCycleStatus = "valid";

                  }

                  {
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     pd.Name = "NmMsgCycleTime";
                     pd.XsdName = "NM-MSG-CYCLE-TIME";
                     pd.QualifiedName = "CanNmCluster.nmMsgCycleTime";
                     pd.Description = "Period of a NmPdu in seconds. It determines the periodic rate in the periodic transmission mode with bus load reduction and is the basis for transmit scheduling in the periodic transmission mode without bus load reduction.";
                     pd.LowerMultiplicity = 0;
                     pd.UpperMultiplicity = 1;
                     pd.LifeCycleStatus = "valid";

                  }

                  {
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     pd.Name = "NmNetworkTimeout";
                     pd.XsdName = "NM-NETWORK-TIMEOUT";
                     pd.QualifiedName = "CanNmCluster.nmNetworkTimeout";
                     // Network timeout and NmWaitBusSleepTime at the end describe consecutive
                     // phases: from network mode to prepare bus-sleep, then from prepare bus-sleep
                     // to bus-sleep.
                     pd.Description = "Network Timeout for NmPdus in seconds It denotes the time how long the CanNm shall stay in the Network Mode before transition into Prepare Bus-Sleep Mode shall take place.";
                     pd.LowerMultiplicity = 0;
                     pd.UpperMultiplicity = 1;
                     pd.LifeCycleStatus = "valid";

                  }

                  {
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     pd.Name = "NmNidPosition";
                     pd.XsdName = "NM-NID-POSITION";
                     pd.QualifiedName = "CanNmCluster.nmNidPosition";
                     pd.Description = "Defines the byte position of the source node identifier within the NmPdu. If this attribute is not configured, the Node Identification is not used.";
                     pd.LowerMultiplicity = 0;
                     pd.UpperMultiplicity = 1;
                     pd.LifeCycleStatus = "valid";

                  }

                  {
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     pd.Name = "NmRemoteSleepIndicationTime";
                     pd.XsdName = "NM-REMOTE-SLEEP-INDICATION-TIME";
                     pd.QualifiedName = "CanNmCluster.nmRemoteSleepIndicationTime";
                     pd.Description = "Timeout for Remote Sleep Indication in seconds. It defines the time how long it shall take to recognize that all other nodes are ready to sleep.";
                     pd.LowerMultiplicity = 0;
                     pd.UpperMultiplicity = 1;
                     pd.LifeCycleStatus = "valid";

                  }

                  {
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     pd.Name = "NmRepeatMessageTime";
                     pd.XsdName = "NM-REPEAT-MESSAGE-TIME";
                     pd.QualifiedName = "CanNmCluster.nmRepeatMessageTime";
                     pd.Description = "Timeout for Repeat Message State in seconds. Defines the time how long the NM shall stay in the Repeat Message State.";
                     pd.LowerMultiplicity = 0;
                     pd.UpperMultiplicity = 1;
                     pd.LifeCycleStatus = "valid";

                  }

                  {
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     pd.Name = "NmUserDataLength";
                     pd.XsdName = "NM-USER-DATA-LENGTH";
                     pd.QualifiedName = "CanNmCluster.nmUserDataLength";
                     // Although removed, this property keeps the same 0..1 multiplicity as the
                     // rest. Its entry differs from a valid one only in status and description.
                     pd.Description = "Defines the length of the user data contained in the NmPdu. Please note that this attribute is deprecated and will be removed in future. [LifeCycleStatus = REMOVED!!!]";
                     pd.LowerMultiplicity = 0;
                     pd.UpperMultiplicity = 1;
                     pd.LifeCycleStatus = "removed";

                  }

                  {
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     pd.Name = "NmWaitBusSleepTime";
                     pd.XsdName = "NM-WAIT-BUS-SLEEP-TIME";
                     pd.QualifiedName = "CanNmCluster.nmWaitBusSleepTime";
                     // This is the last property of the type; after its block the build ends and
                     // the getter reaches the return with the populated descriptor.
                     pd.Description = "Timeout for bus calm down phase in seconds. It denotes the time how long the CanNm shall stay in the Prepare Bus-Sleep Mode before transition into Bus-Sleep Mode shall take place.";
                     pd.LowerMultiplicity = 0;
                     pd.UpperMultiplicity = 1;
                     pd.LifeCycleStatus = "valid";

                  }



               }
               // Reached on every call. On a re-entrant call during the build it hands back the
               // object whose interface list and properties are still incomplete.
               return _typeDescriptor;
            }
        }
    }
}
