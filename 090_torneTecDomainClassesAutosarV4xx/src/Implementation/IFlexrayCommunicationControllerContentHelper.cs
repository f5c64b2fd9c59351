/*
 * Builds, once and on demand, a static metadata descriptor for the
 * IFlexrayCommunicationControllerContent interface. It records the interface's schema name and
 * qualified name, the interfaces it realizes, and one property descriptor per FlexRay controller
 * setting. The TypeDescriptor getter creates the descriptor and stores it in the shared static
 * field before doing anything else. It then pulls in other helpers' descriptors, whose getters
 * build them the same lazy way, and every later read returns that same instance. Of the 32
 * properties, 31 are optional single values, and only FlexrayFifos is a collection linked to an
 * element type descriptor.
 */
using System;
using System.ComponentModel;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

using IntFoundation = torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{  
  public partial class IFlexrayCommunicationControllerContentHelper
  {
    /// <summary>
    /// Cached descriptor shared by every caller; it is null only until the first read of
    /// TypeDescriptor, and nothing here resets it afterwards.
    /// </summary>
    static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
      // Every read passes through the null check below, so the build runs on the first call and
      // later calls return the stored object unchanged.
      get
      {
        if (_typeDescriptor == null)
        {
          // The new instance is stored in the static field before any realized interface is added,
          // because the getter is read recursively below; if this assignment came later, that
          // recursive read would find null and start building again without end.
          _typeDescriptor = new IntFoundation.TypeDescriptor(typeof(IFlexrayCommunicationControllerContent));
          // XsdName holds the interface name while QualifiedName holds the model class name, so a
          // lookup has to use whichever field matches its key.
          _typeDescriptor.XsdName = "IFlexrayCommunicationControllerContent";       
          // The descriptor built by IFlexrayCommunicationControllerHelper gets this same
          // QualifiedName, so the two cannot be told apart by this field alone.
          _typeDescriptor.QualifiedName = "FlexrayCommunicationController";
          _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
          // Marks the descriptor as describing an interface, in line with the typeof argument
          // above.
          _typeDescriptor.IsInterface = true;
          // The type and each of its properties all carry the status "valid".
          _typeDescriptor.LifeCycleStatus = "valid";


          // This reads the getter being executed: _typeDescriptor is already non-null, so the call
          // returns the instance under construction and the descriptor lists itself among its
          // realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayCommunicationControllerContentHelper.TypeDescriptor);
          // Reading another helper's TypeDescriptor may build that descriptor now; if that build
          // reads this getter in turn, it receives this instance before any property below has
          // been added.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerContentHelper.TypeDescriptor);
          // Three realized interfaces are recorded, this one included; the content descriptor
          // lists IAutosarObject directly, without the identifiable and referrable descriptors
          // that IFlexrayCommunicationControllerHelper adds.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


          // propDesc is reused for every property: each AddNew creates a fresh entry in the
          // collection and the lines that follow set only that newest entry, so a setter moved
          // above the next AddNew would land on the wrong property.
          IPropertyDescriptor   propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          // Each entry carries three spellings of one property: Name in PascalCase, XsdName as the
          // upper-case hyphenated schema tag, and QualifiedName as model class plus role name; the
          // same pattern repeats for every entry below.
          propDesc.Name= "AcceptedStartupRange";
          propDesc.XsdName= "ACCEPTED-STARTUP-RANGE";
          propDesc.QualifiedName= "FlexrayCommunicationController.acceptedStartupRange";
          propDesc.Description= "Expanded range of measured clock deviation allowed for startup frames during integration. Unit:microtick";
          // Lower 0 and upper 1 make the value optional and single, so it has zero or one
          // occurrence; every property in this getter except FlexrayFifos uses this pair.
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "AllowHaltDueToClock";
          propDesc.XsdName= "ALLOW-HALT-DUE-TO-CLOCK";
          propDesc.QualifiedName= "FlexrayCommunicationController.allowHaltDueToClock";
          propDesc.Description= "Boolean flag that controls the transition to the POC:halt state due to a clock synchronization errors. If set to true, the Communication Controller is allowed to transition to POC:halt. If set to false, the Communication Controller will not transition to the POC:halt state but will enter or remain in the normal POC (passive State).";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "AllowPassiveToActive";
          propDesc.XsdName= "ALLOW-PASSIVE-TO-ACTIVE";
          propDesc.QualifiedName= "FlexrayCommunicationController.allowPassiveToActive";
          propDesc.Description= "Number of consecutive even/odd cycle pairs that shall have valid clock correction terms before the Communication Controller will be allowed to transition from the POC:normal passive state to POC:normal active state. If set to 0, the Communication Controller is not allowed to transition from POC:norm";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "ClusterDriftDamping";
          propDesc.XsdName= "CLUSTER-DRIFT-DAMPING";
          propDesc.QualifiedName= "FlexrayCommunicationController.clusterDriftDamping";
          propDesc.Description= "The cluster drift damping factor used in clock synchronization rate correction in microticks";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "DecodingCorrection";
          propDesc.XsdName= "DECODING-CORRECTION";
          propDesc.QualifiedName= "FlexrayCommunicationController.decodingCorrection";
          propDesc.Description= "Value used by the receiver to calculate the difference between primary time reference point and secondary time reference point. Unit: Microticks (pDecodingCorrection)";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "DelayCompensationA";
          propDesc.XsdName= "DELAY-COMPENSATION-A";
          propDesc.QualifiedName= "FlexrayCommunicationController.delayCompensationA";
          propDesc.Description= "Value used to compensate for reception delays on channel A Unit: Microticks. This optional parameter shall only be filled out if channel A is used.";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "DelayCompensationB";
          propDesc.XsdName= "DELAY-COMPENSATION-B";
          propDesc.QualifiedName= "FlexrayCommunicationController.delayCompensationB";
          propDesc.Description= "Value used to compensate for reception delays on channel B. Unit: Microticks. This optional parameter shall only be filled out if channel B is used.";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "ExternOffsetCorrection";
          propDesc.XsdName= "EXTERN-OFFSET-CORRECTION";
          propDesc.QualifiedName= "FlexrayCommunicationController.externOffsetCorrection";
          propDesc.Description= "Fixed amount added or subtracted to the calculated offset correction term to facilitate external offset correction, expressed in node-local microticks.";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "ExternRateCorrection";
          propDesc.XsdName= "EXTERN-RATE-CORRECTION";
          propDesc.QualifiedName= "FlexrayCommunicationController.externRateCorrection";
          propDesc.Description= "Fixed amount added or subtracted to the calculated rate correction term to facilitate external rate correction, expressed in node-local microticks.";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          // ExternalSync, FallBackInternal, SecondKeySlotId and TwoKeySlotMode are recorded as
          // independent optional entries, and this descriptor stores no dependency among them.
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "ExternalSync";
          propDesc.XsdName= "EXTERNAL-SYNC";
          propDesc.QualifiedName= "FlexrayCommunicationController.externalSync";
          propDesc.Description= "Flag indicating whether the node is externally synchronized (operating as Time Gateway Sink in an TT-E Time Triggered External Sync cluster) or locally synchronized.";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "FallBackInternal";
          propDesc.XsdName= "FALL-BACK-INTERNAL";
          propDesc.QualifiedName= "FlexrayCommunicationController.fallBackInternal";
          propDesc.Description= "Flag indicating whether a Time Gateway Sink node will switch to local clock operation when synchronization with the Time Gateway Source node is lost (pFallBackInternal = true) or will instead go to POC:ready (pFallBackInternal = false).";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          // FlexrayFifos is the only aggregation in this descriptor and the only property given an
          // element type descriptor.
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          //DatatypeClass= AGGREGATION_CLASS
          propDesc.Name= "FlexrayFifos";
          propDesc.XsdName= "FLEXRAY-FIFOS";
          // The qualified name keeps the singular role name flexrayFifo while Name and XsdName are
          // plural, so code that matches by role needs this exact string.
          propDesc.QualifiedName= "FlexrayCommunicationController.flexrayFifo";
          propDesc.Description= "One First In First Out (FIFO) queued receive structure, defining the admittance criteria to the FIFO.";
          // Links the element type through the FIFO configuration helper; that helper's descriptor
          // is built by this call if it does not exist yet.
          propDesc.TypeDescriptors.Add(IFlexrayFifoConfigurationHelper.TypeDescriptor);
          propDesc.LowerMultiplicity= 0;
          // int.MaxValue stands for the unbounded upper limit, so with lower 0 the list may be
          // empty or hold any number of FIFO entries.
          propDesc.UpperMultiplicity= int.MaxValue;
          propDesc.LifeCycleStatus = "valid";
          
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "KeySlotId";
          propDesc.XsdName= "KEY-SLOT-ID";
          // The qualified name ends in keySlotID with a capital D while Name ends in Id, so a
          // case-sensitive match on one spelling will not find the other.
          propDesc.QualifiedName= "FlexrayCommunicationController.keySlotID";
          propDesc.Description= "ID of the slot used to transmit the startup frame, sync frame, or designated single slot frame. If the attributes keySlotUsedForStartUp, keySlotUsedForSync, or keySlotOnlyEnabled are set to true the key slot value is mandatory.";
          // The description makes this ID required when any of the three key-slot flags is true,
          // yet the multiplicity stays 0..1; nothing in this descriptor ties the ID to those
          // flags.
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "KeySlotOnlyEnabled";
          propDesc.XsdName= "KEY-SLOT-ONLY-ENABLED";
          propDesc.QualifiedName= "FlexrayCommunicationController.keySlotOnlyEnabled";
          propDesc.Description= "Flag indicating whether or not the node shall enter key slot only mode following startup.";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "KeySlotUsedForStartUp";
          propDesc.XsdName= "KEY-SLOT-USED-FOR-START-UP";
          propDesc.QualifiedName= "FlexrayCommunicationController.keySlotUsedForStartUp";
          propDesc.Description= "Flag indicating whether the Key Slot is used to transmit a startup frame.";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "KeySlotUsedForSync";
          propDesc.XsdName= "KEY-SLOT-USED-FOR-SYNC";
          propDesc.QualifiedName= "FlexrayCommunicationController.keySlotUsedForSync";
          propDesc.Description= "Flag indicating whether the Key Slot is used to transmit a sync frame.";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "LatestTx";
          propDesc.XsdName= "LATEST-TX";
          // As with keySlotID, the qualified name is spelled latestTX while Name uses LatestTx.
          propDesc.QualifiedName= "FlexrayCommunicationController.latestTX";
          propDesc.Description= "The number of the last minislot in which a transmission can start in the dynamic segment for the respective node";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "ListenTimeout";
          propDesc.XsdName= "LISTEN-TIMEOUT";
          propDesc.QualifiedName= "FlexrayCommunicationController.listenTimeout";
          propDesc.Description= "Value for the startup listen timeout and wakeup listen timeout. Although this is a node local parameter, the real time equivalent of this value should be the same for all nodes in the cluster. Unit: Microticks";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          // The A and B variants of the macro and micro initial offsets, like the two delay
          // compensations, are separate optional entries; their descriptions limit each to a used
          // channel, which this descriptor does not check.
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "MacroInitialOffsetA";
          propDesc.XsdName= "MACRO-INITIAL-OFFSET-A";
          propDesc.QualifiedName= "FlexrayCommunicationController.macroInitialOffsetA";
          propDesc.Description= "Integer number of macroticks between the static slot boundary and the closest macrotick boundary of the secondary time reference point based on the nominal macrotick duration. (pMacroInitialOffset). This optional parameter shall only be filled out if channel A is used.";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "MacroInitialOffsetB";
          propDesc.XsdName= "MACRO-INITIAL-OFFSET-B";
          propDesc.QualifiedName= "FlexrayCommunicationController.macroInitialOffsetB";
          propDesc.Description= "Integer number of macroticks between the static slot boundary and the closest macrotick boundary of the secondary time reference point based on the nominal macrotick duration. (pMacroInitialOffset). This optional parameter shall only be filled out if channel B is used.";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          // Per its description the value counts 16-bit words, so for example 127 would mean 254
          // bytes; no conversion or unit is stored in this descriptor.
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "MaximumDynamicPayloadLength";
          propDesc.XsdName= "MAXIMUM-DYNAMIC-PAYLOAD-LENGTH";
          propDesc.QualifiedName= "FlexrayCommunicationController.maximumDynamicPayloadLength";
          propDesc.Description= "Maximum payload length for the dynamic channel of a frame in 16 bit WORDS.";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "MicroInitialOffsetA";
          propDesc.XsdName= "MICRO-INITIAL-OFFSET-A";
          propDesc.QualifiedName= "FlexrayCommunicationController.microInitialOffsetA";
          propDesc.Description= "Number of microticks between the closest macrotick boundary described by gMacroInitialOffset and the secondary time reference point. The parameter depends on pDelayCompensationA and therefore it has to be set independently for each channel. This optional parameter shall only be filled out if channel A is used.";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "MicroInitialOffsetB";
          propDesc.XsdName= "MICRO-INITIAL-OFFSET-B";
          propDesc.QualifiedName= "FlexrayCommunicationController.microInitialOffsetB";
          propDesc.Description= "Number of microticks between the closest macrotick boundary described by gMacroInitialOffset and the secondary time reference point. The parameter depends on pDelayCompensationB and therefore it has to be set independently for each channel. This optional parameter shall only be filled out if channel B is used.";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          // MicroPerCycle, MicrotickDuration and SamplesPerMicrotick are described in microticks
          // or seconds, but no unit or value type is set on any entry here; the units appear only
          // in the description text.
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "MicroPerCycle";
          propDesc.XsdName= "MICRO-PER-CYCLE";
          propDesc.QualifiedName= "FlexrayCommunicationController.microPerCycle";
          propDesc.Description= "The nominal number of microticks in a communication cycle";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          // MicrotickDuration is kept as its own optional entry; nothing here derives it from
          // SamplesPerMicrotick, although the description says it can be derived.
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "MicrotickDuration";
          propDesc.XsdName= "MICROTICK-DURATION";
          propDesc.QualifiedName= "FlexrayCommunicationController.microtickDuration";
          propDesc.Description= "Duration of a microtick. This attribute can be derived from samplePerMicrotick and gdSampleClockPeriod. Unit: seconds";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "NmVectorEarlyUpdate";
          propDesc.XsdName= "NM-VECTOR-EARLY-UPDATE";
          propDesc.QualifiedName= "FlexrayCommunicationController.nmVectorEarlyUpdate";
          propDesc.Description= "Flag indicating when the update of the Network Management Vector in the CHI shall take place. If set to false, the update shall take place after the NIT. If set to true, the update shall take place after the end of the static segment.";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "OffsetCorrectionOut";
          propDesc.XsdName= "OFFSET-CORRECTION-OUT";
          propDesc.QualifiedName= "FlexrayCommunicationController.offsetCorrectionOut";
          propDesc.Description= "Magnitude of the maximum permissible offset correction value. Unit:microtick (pOffsetCorrectionOut)";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "RateCorrectionOut";
          propDesc.XsdName= "RATE-CORRECTION-OUT";
          propDesc.QualifiedName= "FlexrayCommunicationController.rateCorrectionOut";
          propDesc.Description= "Magnitude of the maximum permissible rate correction value and the maximum drift offset between two nodes operating with unsynchronized clocks for one communication cycle. Unit:Microticks (pRateCorrectionOut) Remarks: This parameter maps to FlexRay Protocol 2.1 Rev. A parameter pdMaxDrift.";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "SamplesPerMicrotick";
          propDesc.XsdName= "SAMPLES-PER-MICROTICK";
          propDesc.QualifiedName= "FlexrayCommunicationController.samplesPerMicrotick";
          propDesc.Description= "Number of samples per microtick";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          // Per the description, zero means the node has no second key slot, so 0 is a meaningful
          // setting; an absent value is expressed separately through the lower multiplicity of 0.
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "SecondKeySlotId";
          propDesc.XsdName= "SECOND-KEY-SLOT-ID";
          propDesc.QualifiedName= "FlexrayCommunicationController.secondKeySlotId";
          propDesc.Description= "ID of the second Key slot, in which a second startup frame shall be sent in TT-L Time Triggered Local Master Sync or TT-E Time Triggered External Sync mode. If this parameter is set to zero the node does not have a second key slot.";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "TwoKeySlotMode";
          propDesc.XsdName= "TWO-KEY-SLOT-MODE";
          propDesc.QualifiedName= "FlexrayCommunicationController.twoKeySlotMode";
          propDesc.Description= "Flag indicating whether node operates as a startup node in a TT-E Time Triggered External Sync or TT-L Time Triggered Local Master Sync cluster.";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
          
          // This is the last entry added, bringing the property collection to 32 entries.
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name= "WakeUpPattern";
          propDesc.XsdName= "WAKE-UP-PATTERN";
          propDesc.QualifiedName= "FlexrayCommunicationController.wakeUpPattern";
          propDesc.Description= "Number of repetitions of the Tx-wakeup symbol to be sent during the CC_WakeupSend state of this Node in the cluster";
          propDesc.LowerMultiplicity= 0;
          propDesc.UpperMultiplicity= 1;
          propDesc.LifeCycleStatus = "valid";
        }

        // Returns the cached descriptor on every call, including the recursive self-read made
        // while the realized interfaces are being added.
        return _typeDescriptor;
      }
    }
  }
}
