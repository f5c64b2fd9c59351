/*
 * Builds, on first read, one shared metadata object for the IFlexrayClusterContent interface: its
 * XSD and qualified names, the interfaces it is listed as realizing, and 35 property descriptors
 * for FlexRay cluster timing, slot, clock-correction and wakeup parameters. The static
 * TypeDescriptor getter is the only entry point. It fills the private static field once and then
 * hands back that same object on every later read. Each property descriptor is taken from the
 * PropertyDescriptors collection through AddNew and filled in place, one block after another.
 * During the build, the TypeDescriptor getters of other helpers are read to link the base
 * interface descriptors.
 */
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   #region Type Descriptor
   
   
   /// <summary>
   /// Holds no instance state; all access goes through the static TypeDescriptor property. The
   /// attribute turns off the code-analysis rule on excessive class coupling, which the many fully
   /// qualified Foundation and V4xx types referenced here would otherwise trigger.
   /// </summary>
   [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="By design")]
   public class IFlexrayClusterContentHelper
   {
      /// <summary>
      /// Lazily filled cache for the descriptor. It is null until the first read of TypeDescriptor,
      /// and only that getter assigns it, so after the first build it keeps pointing at the same
      /// instance.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Returns the shared descriptor and builds it on the first call. Every caller gets the same
      /// object, so a change any caller makes to it or to its collections is seen by all later
      /// readers.
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // This null check is the only guard around the build. Once the field is set, the whole
            // block is skipped, and that includes the re-entrant read of TypeDescriptor a few
            // statements further down.
            if ((_typeDescriptor == null))
            {
               // The field has to be assigned before anything else. The self-reference added to
               // RealizedInterfaceDescriptors reads TypeDescriptor again, and only because this
               // field is already non-null does that read return the object under construction
               // instead of starting the build over and recursing without end.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IFlexrayClusterContent));
               // XsdName is the interface name here, while QualifiedName is FlexrayCluster.
               // IFlexrayClusterHelper gives IFlexrayCluster that same qualified name, so the
               // qualified name alone does not tell the two descriptors apart.
               _typeDescriptor.XsdName = "IFlexrayClusterContent";
               _typeDescriptor.QualifiedName = "FlexrayCluster";
               _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
               // Marked as an interface descriptor, which matches the interface type passed to the
               // constructor above. The status string valid set here is the same one every
               // property below receives.
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Lists the descriptor among its own realized interfaces. Because the field is
               // already set, this read of TypeDescriptor returns _typeDescriptor itself rather
               // than a new object.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // Reading another helper's TypeDescriptor may run that helper's own lazy build at
               // this point. The content descriptor links only to the communication-cluster
               // content descriptor and the IAutosarObjectHelper descriptor, which is a much
               // shorter chain than the one IFlexrayClusterHelper lists.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationClusterContentHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // Every property block follows the same pattern. It takes a new descriptor from
               // AddNew, then sets Name in PascalCase, XsdName as the upper-case hyphenated form,
               // and QualifiedName as FlexrayCluster plus the camel-case member. For example,
               // ActionPointOffset maps to ACTION-POINT-OFFSET and
               // FlexrayCluster.actionPointOffset.
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
               property.Name = "ActionPointOffset";
               property.XsdName = "ACTION-POINT-OFFSET";
               property.QualifiedName = "FlexrayCluster.actionPointOffset";
               property.Description = "The offset of the action point in networks";
               // A multiplicity of 0..1 marks the entry as optional and single-valued. All 35
               // entries here use this same pair, and none of them gets an element type descriptor
               // attached, unlike the variants property of IFlexrayCluster.
               property.LowerMultiplicity = 0;
               property.UpperMultiplicity = 1;
               property.LifeCycleStatus = "valid";
               // Bit, like the other time-valued entries, carries its unit only inside the
               // Description text. No separate unit or value-type field is set on the descriptor.
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property2 = _typeDescriptor.PropertyDescriptors.AddNew();
               property2.Name = "Bit";
               property2.XsdName = "BIT";
               property2.QualifiedName = "FlexrayCluster.bit";
               property2.Description = "Nominal bit time (= 1 / fx:SPEED). gdBit = cSamplesPerBit * gdSampleClockPeriod. Unit: seconds (gdBit)";
               property2.LowerMultiplicity = 0;
               property2.UpperMultiplicity = 1;
               property2.LifeCycleStatus = "valid";
               // The three name strings must stay in step. CasRxLowMax becomes CAS-RX-LOW-MAX and
               // FlexrayCluster.casRxLowMax, so editing one form without the other two leaves them
               // naming different members.
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property3 = _typeDescriptor.PropertyDescriptors.AddNew();
               property3.Name = "CasRxLowMax";
               property3.XsdName = "CAS-RX-LOW-MAX";
               property3.QualifiedName = "FlexrayCluster.casRxLowMax";
               property3.Description = "Upper limit of the Collision Avoidance Symbol (CAS) acceptance window. Unit:bitDuration";
               property3.LowerMultiplicity = 0;
               property3.UpperMultiplicity = 1;
               property3.LifeCycleStatus = "valid";
               // Each block uses its own local variable (property, property2 and so on). The
               // variable is used only inside that block, so its number is only a sequence and
               // carries no meaning of its own.
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property4 = _typeDescriptor.PropertyDescriptors.AddNew();
               property4.Name = "ColdStartAttempts";
               property4.XsdName = "COLD-START-ATTEMPTS";
               property4.QualifiedName = "FlexrayCluster.coldStartAttempts";
               property4.Description = "The maximum number of times that a node in this cluster is permitted to attempt to start the cluster by initiating schedule synchronization";
               property4.LowerMultiplicity = 0;
               property4.UpperMultiplicity = 1;
               property4.LifeCycleStatus = "valid";
               // The descriptors record no link between related values such as Cycle, given in
               // seconds, and MacroPerCycle, given in macroticks. Each entry stands on its own.
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property5 = _typeDescriptor.PropertyDescriptors.AddNew();
               property5.Name = "Cycle";
               property5.XsdName = "CYCLE";
               property5.QualifiedName = "FlexrayCluster.cycle";
               property5.Description = "Length of the cycle. Unit: seconds";
               property5.LowerMultiplicity = 0;
               property5.UpperMultiplicity = 1;
               property5.LifeCycleStatus = "valid";
               // UpperMultiplicity 1 limits how many values the element may have, not how large
               // the value may be. The 63 in the Description is only text, and the descriptor
               // enforces no numeric range.
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property6 = _typeDescriptor.PropertyDescriptors.AddNew();
               property6.Name = "CycleCountMax";
               property6.XsdName = "CYCLE-COUNT-MAX";
               property6.QualifiedName = "FlexrayCluster.cycleCountMax";
               property6.Description = "Maximum cycle counter value in a given cluster. Remark: Set to 63 for FlexRay Protocol 2.1 Rev. A compliance.";
               property6.LowerMultiplicity = 0;
               property6.UpperMultiplicity = 1;
               property6.LifeCycleStatus = "valid";
               // This flag entry records only naming, multiplicity, description and status, the
               // same fields as the numeric entries around it. Nothing here tells a boolean entry
               // apart from a count or a duration.
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property7 = _typeDescriptor.PropertyDescriptors.AddNew();
               property7.Name = "DetectNitError";
               property7.XsdName = "DETECT-NIT-ERROR";
               property7.QualifiedName = "FlexrayCluster.detectNitError";
               property7.Description = "Indicates whether NIT error status of each cluster shall be detected or not.";
               property7.LowerMultiplicity = 0;
               property7.UpperMultiplicity = 1;
               property7.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property8 = _typeDescriptor.PropertyDescriptors.AddNew();
               property8.Name = "DynamicSlotIdlePhase";
               property8.XsdName = "DYNAMIC-SLOT-IDLE-PHASE";
               property8.QualifiedName = "FlexrayCluster.dynamicSlotIdlePhase";
               property8.Description = "The duration of the dynamic slot idle phase in minislots.";
               property8.LowerMultiplicity = 0;
               property8.UpperMultiplicity = 1;
               property8.LifeCycleStatus = "valid";
               // IgnoreAfterTx, ListenNoise and the wakeup entries give their units in different
               // textual forms inside the Description, such as gdBit, bitDuration or microticks.
               // Nothing normalises these strings.
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property9 = _typeDescriptor.PropertyDescriptors.AddNew();
               property9.Name = "IgnoreAfterTx";
               property9.XsdName = "IGNORE-AFTER-TX";
               property9.QualifiedName = "FlexrayCluster.ignoreAfterTx";
               property9.Description = "Duration for which the bitstrobing is paused after transmission [gdBit].";
               property9.LowerMultiplicity = 0;
               property9.UpperMultiplicity = 1;
               property9.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property10 = _typeDescriptor.PropertyDescriptors.AddNew();
               property10.Name = "ListenNoise";
               property10.XsdName = "LISTEN-NOISE";
               property10.QualifiedName = "FlexrayCluster.listenNoise";
               property10.Description = "Upper limit for the start up and wake up listen timeout in the presence of noise. Expressed as a multiple of the cluster constant pdListenTimeout. Unit microticks";
               property10.LowerMultiplicity = 0;
               property10.UpperMultiplicity = 1;
               property10.LifeCycleStatus = "valid";
               // MacroPerCycle and MacrotickDuration are two independent optional entries. Either
               // one can be present without the other as far as these descriptors are concerned.
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property11 = _typeDescriptor.PropertyDescriptors.AddNew();
               property11.Name = "MacroPerCycle";
               property11.XsdName = "MACRO-PER-CYCLE";
               property11.QualifiedName = "FlexrayCluster.macroPerCycle";
               property11.Description = "The number of macroticks in a communication cycle";
               property11.LowerMultiplicity = 0;
               property11.UpperMultiplicity = 1;
               property11.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property12 = _typeDescriptor.PropertyDescriptors.AddNew();
               property12.Name = "MacrotickDuration";
               property12.XsdName = "MACROTICK-DURATION";
               property12.QualifiedName = "FlexrayCluster.macrotickDuration";
               property12.Description = "Duration of the cluster wide nominal macrotick, expressed in s.";
               property12.LowerMultiplicity = 0;
               property12.UpperMultiplicity = 1;
               property12.LifeCycleStatus = "valid";
               // The Fatal and Passive clock-correction thresholds are separate optional entries.
               // Nothing here requires one to be set when the other is, or orders their values.
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property13 = _typeDescriptor.PropertyDescriptors.AddNew();
               property13.Name = "MaxWithoutClockCorrectionFatal";
               property13.XsdName = "MAX-WITHOUT-CLOCK-CORRECTION-FATAL";
               property13.QualifiedName = "FlexrayCluster.maxWithoutClockCorrectionFatal";
               property13.Description = "Threshold concerning vClockCorrectionFailedCounter. Defines the number of consecutive even/odd Cycle pairs with missing clock correction terms that will cause the protocol to transition from the POC:normal active or POC:normal passive state into the POC:halt state.";
               property13.LowerMultiplicity = 0;
               property13.UpperMultiplicity = 1;
               property13.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property14 = _typeDescriptor.PropertyDescriptors.AddNew();
               property14.Name = "MaxWithoutClockCorrectionPassive";
               property14.XsdName = "MAX-WITHOUT-CLOCK-CORRECTION-PASSIVE";
               property14.QualifiedName = "FlexrayCluster.maxWithoutClockCorrectionPassive";
               property14.Description = "Threshold concerning vClockCorrectionFailedCounter. Defines the number of consecutive even/odd Cycle pairs with missing clock correction terms that will cause the protocol to transition from the POC:normal active state to the POC:normal passive state.";
               property14.LowerMultiplicity = 0;
               property14.UpperMultiplicity = 1;
               property14.LifeCycleStatus = "valid";
               // MinislotActionPointOffset is a separate entry from the first one,
               // ActionPointOffset, and from SymbolWindowActionPointOffset further down. The three
               // differ only in their name strings and descriptions.
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property15 = _typeDescriptor.PropertyDescriptors.AddNew();
               property15.Name = "MinislotActionPointOffset";
               property15.XsdName = "MINISLOT-ACTION-POINT-OFFSET";
               property15.QualifiedName = "FlexrayCluster.minislotActionPointOffset";
               property15.Description = "The Offset of the action point within a minislot. Unit: macroticks";
               property15.LowerMultiplicity = 0;
               property15.UpperMultiplicity = 1;
               property15.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property16 = _typeDescriptor.PropertyDescriptors.AddNew();
               property16.Name = "MinislotDuration";
               property16.XsdName = "MINISLOT-DURATION";
               property16.QualifiedName = "FlexrayCluster.minislotDuration";
               property16.Description = "The duration of a minislot (dynamic segment). Unit: macroticks.";
               property16.LowerMultiplicity = 0;
               property16.UpperMultiplicity = 1;
               property16.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property17 = _typeDescriptor.PropertyDescriptors.AddNew();
               property17.Name = "NetworkIdleTime";
               property17.XsdName = "NETWORK-IDLE-TIME";
               property17.QualifiedName = "FlexrayCluster.networkIdleTime";
               property17.Description = "The duration of the network idle time in macroticks";
               property17.LowerMultiplicity = 0;
               property17.UpperMultiplicity = 1;
               property17.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property18 = _typeDescriptor.PropertyDescriptors.AddNew();
               property18.Name = "NetworkManagementVectorLength";
               property18.XsdName = "NETWORK-MANAGEMENT-VECTOR-LENGTH";
               property18.QualifiedName = "FlexrayCluster.networkManagementVectorLength";
               property18.Description = "Length of the Network Management vector in a cluster [bytes]";
               property18.LowerMultiplicity = 0;
               property18.UpperMultiplicity = 1;
               property18.LifeCycleStatus = "valid";
               // NumberOfMinislots and NumberOfStaticSlots are plain optional counts. The
               // descriptor places no lower bound on their values, and its lower multiplicity of 0
               // only allows the element to be missing.
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property19 = _typeDescriptor.PropertyDescriptors.AddNew();
               property19.Name = "NumberOfMinislots";
               property19.XsdName = "NUMBER-OF-MINISLOTS";
               property19.QualifiedName = "FlexrayCluster.numberOfMinislots";
               property19.Description = "Number of Minislots in the dynamic segment.";
               property19.LowerMultiplicity = 0;
               property19.UpperMultiplicity = 1;
               property19.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property20 = _typeDescriptor.PropertyDescriptors.AddNew();
               property20.Name = "NumberOfStaticSlots";
               property20.XsdName = "NUMBER-OF-STATIC-SLOTS";
               property20.QualifiedName = "FlexrayCluster.numberOfStaticSlots";
               property20.Description = "The number of static slots in the static segment.";
               property20.LowerMultiplicity = 0;
               property20.UpperMultiplicity = 1;
               property20.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property21 = _typeDescriptor.PropertyDescriptors.AddNew();
               property21.Name = "OffsetCorrectionStart";
               property21.XsdName = "OFFSET-CORRECTION-START";
               property21.QualifiedName = "FlexrayCluster.offsetCorrectionStart";
               property21.Description = "Start of the offset correction phase within the Network Idle Time (NIT), expressed as the number of macroticks from the start of cycle. Unit: macroticks";
               property21.LowerMultiplicity = 0;
               property21.UpperMultiplicity = 1;
               property21.LifeCycleStatus = "valid";
               // PayloadLengthStatic states its unit as 16-bit words in the Description, not
               // bytes, unlike NetworkManagementVectorLength above, which is given in bytes.
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property22 = _typeDescriptor.PropertyDescriptors.AddNew();
               property22.Name = "PayloadLengthStatic";
               property22.XsdName = "PAYLOAD-LENGTH-STATIC";
               property22.QualifiedName = "FlexrayCluster.payloadLengthStatic";
               property22.Description = "Globally configured payload length of a static frame. Unit: 16-bit WORDS.";
               property22.LowerMultiplicity = 0;
               property22.UpperMultiplicity = 1;
               property22.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property23 = _typeDescriptor.PropertyDescriptors.AddNew();
               property23.Name = "SafetyMargin";
               property23.XsdName = "SAFETY-MARGIN";
               property23.QualifiedName = "FlexrayCluster.safetyMargin";
               property23.Description = "Additional timespan in macroticks which takes jitter into account to be able to set the JobListPointer to the next possible job which can be executed in case the FlexRay Job List Execution Function has be resynchronized.";
               property23.LowerMultiplicity = 0;
               property23.UpperMultiplicity = 1;
               property23.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property24 = _typeDescriptor.PropertyDescriptors.AddNew();
               property24.Name = "SampleClockPeriod";
               property24.XsdName = "SAMPLE-CLOCK-PERIOD";
               property24.QualifiedName = "FlexrayCluster.sampleClockPeriod";
               property24.Description = "Sample clock period. Unit: seconds";
               property24.LowerMultiplicity = 0;
               property24.UpperMultiplicity = 1;
               property24.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property25 = _typeDescriptor.PropertyDescriptors.AddNew();
               property25.Name = "StaticSlotDuration";
               property25.XsdName = "STATIC-SLOT-DURATION";
               property25.QualifiedName = "FlexrayCluster.staticSlotDuration";
               property25.Description = "The duration of a slot in the static segment. Unit: macroticks";
               property25.LowerMultiplicity = 0;
               property25.UpperMultiplicity = 1;
               property25.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property26 = _typeDescriptor.PropertyDescriptors.AddNew();
               property26.Name = "SymbolWindow";
               property26.XsdName = "SYMBOL-WINDOW";
               property26.QualifiedName = "FlexrayCluster.symbolWindow";
               property26.Description = "The duration of the symbol window. Unit: macroticks";
               property26.LowerMultiplicity = 0;
               property26.UpperMultiplicity = 1;
               property26.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property27 = _typeDescriptor.PropertyDescriptors.AddNew();
               property27.Name = "SymbolWindowActionPointOffset";
               property27.XsdName = "SYMBOL-WINDOW-ACTION-POINT-OFFSET";
               property27.QualifiedName = "FlexrayCluster.symbolWindowActionPointOffset";
               property27.Description = "Number of macroticks the action point offset is from the beginning of the symbol window [Macroticks].";
               property27.LowerMultiplicity = 0;
               property27.UpperMultiplicity = 1;
               property27.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property28 = _typeDescriptor.PropertyDescriptors.AddNew();
               property28.Name = "SyncFrameIdCountMax";
               property28.XsdName = "SYNC-FRAME-ID-COUNT-MAX";
               property28.QualifiedName = "FlexrayCluster.syncFrameIdCountMax";
               property28.Description = "Maximum number of distinct syncframe identifiers present in a given cluster. This parameter maps to FlexRay Protocol 2.1 Rev. A parameter gSyncNodeMax.";
               property28.LowerMultiplicity = 0;
               property28.UpperMultiplicity = 1;
               property28.LifeCycleStatus = "valid";
               // The spelling TranceiverStandbyDelay is used the same way in Name, XsdName and
               // QualifiedName. Keep it identical in all three when editing this entry.
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property29 = _typeDescriptor.PropertyDescriptors.AddNew();
               property29.Name = "TranceiverStandbyDelay";
               property29.XsdName = "TRANCEIVER-STANDBY-DELAY";
               property29.QualifiedName = "FlexrayCluster.tranceiverStandbyDelay";
               property29.Description = "The duration of timer t_TrcvStdbyDelay in seconds. The granularity of this parameter shall be restricted to full FlexRay cycles (cycle). The transceiver status setting to STANDBY shall be delayed by this value. Not specifying a value or a value of 0 shall imply that the timer is not used.";
               // LowerMultiplicity 0 is what lets this value be left out, and the Description
               // gives that absence a meaning, just as it does for the value 0.
               property29.LowerMultiplicity = 0;
               property29.UpperMultiplicity = 1;
               property29.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property30 = _typeDescriptor.PropertyDescriptors.AddNew();
               property30.Name = "TransmissionStartSequenceDuration";
               property30.XsdName = "TRANSMISSION-START-SEQUENCE-DURATION";
               property30.QualifiedName = "FlexrayCluster.transmissionStartSequenceDuration";
               property30.Description = "Number of bits in the Transmission Start Sequence [gdBits].";
               property30.LowerMultiplicity = 0;
               property30.UpperMultiplicity = 1;
               property30.LifeCycleStatus = "valid";
               // The wakeup receive entries (idle, low, window) and the transmit entries (active,
               // idle) are each a separate optional descriptor. No grouping object ties them
               // together.
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property31 = _typeDescriptor.PropertyDescriptors.AddNew();
               property31.Name = "WakeupRxIdle";
               property31.XsdName = "WAKEUP-RX-IDLE";
               property31.QualifiedName = "FlexrayCluster.wakeupRxIdle";
               property31.Description = "Number of bits used by the node to test the duration of the idle or HIGH phase of a received wakeup. Unit:bitDuration Remarks: This parameter maps to FlexRay Protocol 2.1 Rev. A parameter gdWakeupSymbolRxIdle.";
               property31.LowerMultiplicity = 0;
               property31.UpperMultiplicity = 1;
               property31.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property32 = _typeDescriptor.PropertyDescriptors.AddNew();
               property32.Name = "WakeupRxLow";
               property32.XsdName = "WAKEUP-RX-LOW";
               property32.QualifiedName = "FlexrayCluster.wakeupRxLow";
               property32.Description = "Number of bits used by the node to test the duration of the LOW phase of a received wakeup. Unit:bitDuration Remarks: This parameter maps to FlexRay Protocol 2.1 Rev. A parameter gdWakeupSymbolRxLow.";
               property32.LowerMultiplicity = 0;
               property32.UpperMultiplicity = 1;
               property32.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property33 = _typeDescriptor.PropertyDescriptors.AddNew();
               property33.Name = "WakeupRxWindow";
               property33.XsdName = "WAKEUP-RX-WINDOW";
               property33.QualifiedName = "FlexrayCluster.wakeupRxWindow";
               property33.Description = "The size of the window used to detect wakeups [gdBit]. Remarks: This parameter maps to FlexRay Protocol 2.1 Rev. A parameter gdWakeupSymbolRxWindow.";
               property33.LowerMultiplicity = 0;
               property33.UpperMultiplicity = 1;
               property33.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property34 = _typeDescriptor.PropertyDescriptors.AddNew();
               property34.Name = "WakeupTxActive";
               property34.XsdName = "WAKEUP-TX-ACTIVE";
               property34.QualifiedName = "FlexrayCluster.wakeupTxActive";
               property34.Description = "Number of bits used by the node to transmit the LOW phase of awakeup symbol and the HIGH and LOW phases of a WUDOP. Unit:bitDuration";
               property34.LowerMultiplicity = 0;
               property34.UpperMultiplicity = 1;
               property34.LifeCycleStatus = "valid";
               // WakeupTxIdle is the last of the 35 entries. After it the block ends, and the
               // filled descriptor stays in the field for every later read.
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property35 = _typeDescriptor.PropertyDescriptors.AddNew();
               property35.Name = "WakeupTxIdle";
               property35.XsdName = "WAKEUP-TX-IDLE";
               property35.QualifiedName = "FlexrayCluster.wakeupTxIdle";
               property35.Description = "Number of bits used by the node to transmit the idle part of a wakeup symbol. Unit: gDbit";
               property35.LowerMultiplicity = 0;
               property35.UpperMultiplicity = 1;
               property35.LifeCycleStatus = "valid";
            }
            // Reached on every call. On the first call it returns the descriptor just built, and
            // on later calls the cached one.
            return _typeDescriptor;
         }
      }
   }
   #endregion
}
