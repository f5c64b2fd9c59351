/*
 * Lazily builds the descriptor for a switch stream filter entry, the richest of these helpers with
 * seven properties. Four of the properties are references, and each names an object-reference
 * helper's descriptor as its type. Two of those references are optional single links, to the
 * traffic shaper and to the stream gate. The flow metering reference is also optional and single.
 * The stream identification handles form an unbounded list. The remaining priority, SDU size and
 * wildcard settings are optional scalars without type descriptors. Reading this descriptor
 * therefore builds the descriptors of every referenced helper on first use.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  public class ISwitchStreamFilterEntryHelper
  { 
    /// <summary>
    /// Per-class cache. It is shared by all reads and set once, on the first read that finds it
    /// null.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get 
      { 
        // Only the first read enters the block. Later reads return the cached object without
        // rebuilding it.
        if (ISwitchStreamFilterEntryHelper._typeDescriptor == null)
        {
          // Set before anything else, because the self-reference in the realized-interface list
          // reads TypeDescriptor again and must get this object rather than start another build.
          ISwitchStreamFilterEntryHelper._typeDescriptor = new TypeDescriptor(typeof(ISwitchStreamFilterEntry));
          _typeDescriptor.XsdName = "ISwitchStreamFilterEntry";
          _typeDescriptor.QualifiedName = "SwitchStreamFilterEntry";
          _typeDescriptor.Description = "Defines a Stream Filter Entry.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "candidate";
          // The realized list is this descriptor, then the identifiable, multilanguage referrable,
          // referrable, referrable object and base object descriptors, in that order.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwitchStreamFilterEntryHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // AddNew returns each new property descriptor for filling in. The properties are created
          // alphabetically by Name, in the order shown.
          IPropertyDescriptor ISwitchStreamFilterEntryHelper_Prop_AsynchronousTrafficShaperRef = _typeDescriptor.PropertyDescriptors.AddNew();
          ISwitchStreamFilterEntryHelper_Prop_AsynchronousTrafficShaperRef.Name = "AsynchronousTrafficShaperRef";
          ISwitchStreamFilterEntryHelper_Prop_AsynchronousTrafficShaperRef.XsdName = "ASYNCHRONOUS-TRAFFIC-SHAPER-REF";
          ISwitchStreamFilterEntryHelper_Prop_AsynchronousTrafficShaperRef.QualifiedName = "SwitchStreamFilterEntry.asynchronousTrafficShaper";
          ISwitchStreamFilterEntryHelper_Prop_AsynchronousTrafficShaperRef.Description = "Reference to the Asynchronous Traffic Shaper (ATS). [LifeCycleStatus = CANDIDATE!!!]";
          // The link goes through the coupling-port traffic-shaper object-reference descriptor.
          // Its multiplicity of 0..1 means an entry may name at most one shaper or none at all.
          ISwitchStreamFilterEntryHelper_Prop_AsynchronousTrafficShaperRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICouplingPortAsynchronousTrafficShaperObjectRefHelper.TypeDescriptor);
          ISwitchStreamFilterEntryHelper_Prop_AsynchronousTrafficShaperRef.LowerMultiplicity = 0;
          ISwitchStreamFilterEntryHelper_Prop_AsynchronousTrafficShaperRef.UpperMultiplicity = 1;
          ISwitchStreamFilterEntryHelper_Prop_AsynchronousTrafficShaperRef.LifeCycleStatus = "candidate";
          IPropertyDescriptor ISwitchStreamFilterEntryHelper_Prop_FilterPriority = _typeDescriptor.PropertyDescriptors.AddNew();
          ISwitchStreamFilterEntryHelper_Prop_FilterPriority.Name = "FilterPriority";
          ISwitchStreamFilterEntryHelper_Prop_FilterPriority.XsdName = "FILTER-PRIORITY";
          ISwitchStreamFilterEntryHelper_Prop_FilterPriority.QualifiedName = "SwitchStreamFilterEntry.filterPriority";
          ISwitchStreamFilterEntryHelper_Prop_FilterPriority.Description = "Defines the Priority of this Stream Filter Entry. [LifeCycleStatus = CANDIDATE!!!]";
          // Optional scalar. No TypeDescriptors entry is added, so only names, description,
          // multiplicity and status describe it.
          ISwitchStreamFilterEntryHelper_Prop_FilterPriority.LowerMultiplicity = 0;
          ISwitchStreamFilterEntryHelper_Prop_FilterPriority.UpperMultiplicity = 1;
          ISwitchStreamFilterEntryHelper_Prop_FilterPriority.LifeCycleStatus = "candidate";
          IPropertyDescriptor ISwitchStreamFilterEntryHelper_Prop_FlowMeteringRef = _typeDescriptor.PropertyDescriptors.AddNew();
          ISwitchStreamFilterEntryHelper_Prop_FlowMeteringRef.Name = "FlowMeteringRef";
          ISwitchStreamFilterEntryHelper_Prop_FlowMeteringRef.XsdName = "FLOW-METERING-REF";
          ISwitchStreamFilterEntryHelper_Prop_FlowMeteringRef.QualifiedName = "SwitchStreamFilterEntry.flowMetering";
          ISwitchStreamFilterEntryHelper_Prop_FlowMeteringRef.Description = "Reference to a Flow Metering Entry. [LifeCycleStatus = CANDIDATE!!!]";
          // Reading this pulls in ISwitchFlowMeteringEntryObjectRefHelper, whose Dest property in
          // turn pulls in ISwitchFlowMeteringEntryHelper. A first read here can therefore build
          // three descriptors.
          ISwitchStreamFilterEntryHelper_Prop_FlowMeteringRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwitchFlowMeteringEntryObjectRefHelper.TypeDescriptor);
          ISwitchStreamFilterEntryHelper_Prop_FlowMeteringRef.LowerMultiplicity = 0;
          ISwitchStreamFilterEntryHelper_Prop_FlowMeteringRef.UpperMultiplicity = 1;
          ISwitchStreamFilterEntryHelper_Prop_FlowMeteringRef.LifeCycleStatus = "candidate";
          IPropertyDescriptor ISwitchStreamFilterEntryHelper_Prop_MaxSduSize = _typeDescriptor.PropertyDescriptors.AddNew();
          ISwitchStreamFilterEntryHelper_Prop_MaxSduSize.Name = "MaxSduSize";
          ISwitchStreamFilterEntryHelper_Prop_MaxSduSize.XsdName = "MAX-SDU-SIZE";
          ISwitchStreamFilterEntryHelper_Prop_MaxSduSize.QualifiedName = "SwitchStreamFilterEntry.maxSduSize";
          ISwitchStreamFilterEntryHelper_Prop_MaxSduSize.Description = "Defines the maximum SDU size (size of an Ethernet package) which is acceptable to be processed by the Ethernet switch. [LifeCycleStatus = CANDIDATE!!!]";
          // Optional 0..1 scalar, described with the same fields as FilterPriority.
          ISwitchStreamFilterEntryHelper_Prop_MaxSduSize.LowerMultiplicity = 0;
          ISwitchStreamFilterEntryHelper_Prop_MaxSduSize.UpperMultiplicity = 1;
          ISwitchStreamFilterEntryHelper_Prop_MaxSduSize.LifeCycleStatus = "candidate";
          IPropertyDescriptor ISwitchStreamFilterEntryHelper_Prop_StreamGateRef = _typeDescriptor.PropertyDescriptors.AddNew();
          ISwitchStreamFilterEntryHelper_Prop_StreamGateRef.Name = "StreamGateRef";
          ISwitchStreamFilterEntryHelper_Prop_StreamGateRef.XsdName = "STREAM-GATE-REF";
          ISwitchStreamFilterEntryHelper_Prop_StreamGateRef.QualifiedName = "SwitchStreamFilterEntry.streamGate";
          ISwitchStreamFilterEntryHelper_Prop_StreamGateRef.Description = "Reference to a Stream Gate Entry. [LifeCycleStatus = CANDIDATE!!!]";
          // Optional single reference, typed by the stream-gate object-reference descriptor rather
          // than the gate entry descriptor.
          ISwitchStreamFilterEntryHelper_Prop_StreamGateRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwitchStreamGateEntryObjectRefHelper.TypeDescriptor);
          ISwitchStreamFilterEntryHelper_Prop_StreamGateRef.LowerMultiplicity = 0;
          ISwitchStreamFilterEntryHelper_Prop_StreamGateRef.UpperMultiplicity = 1;
          ISwitchStreamFilterEntryHelper_Prop_StreamGateRef.LifeCycleStatus = "candidate";
          IPropertyDescriptor ISwitchStreamFilterEntryHelper_Prop_StreamIdentificationHandleRefs = _typeDescriptor.PropertyDescriptors.AddNew();
          ISwitchStreamFilterEntryHelper_Prop_StreamIdentificationHandleRefs.Name = "StreamIdentificationHandleRefs";
          ISwitchStreamFilterEntryHelper_Prop_StreamIdentificationHandleRefs.XsdName = "STREAM-IDENTIFICATION-HANDLE-REFS";
          ISwitchStreamFilterEntryHelper_Prop_StreamIdentificationHandleRefs.QualifiedName = "SwitchStreamFilterEntry.streamIdentificationHandle";
          ISwitchStreamFilterEntryHelper_Prop_StreamIdentificationHandleRefs.Description = "Reference to the SwitchStreamIdentifications this StreamFilterEntry applies to. [LifeCycleStatus = CANDIDATE!!!]";
          // Each element of this list is typed by the stream identification object-reference
          // descriptor.
          ISwitchStreamFilterEntryHelper_Prop_StreamIdentificationHandleRefs.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwitchStreamIdentificationObjectRefHelper.TypeDescriptor);
          ISwitchStreamFilterEntryHelper_Prop_StreamIdentificationHandleRefs.LowerMultiplicity = 0;
          // An upper bound of int.MaxValue with a lower bound of 0 makes this the entry's only
          // unbounded collection. It accepts an empty list or any number of identification
          // references.
          ISwitchStreamFilterEntryHelper_Prop_StreamIdentificationHandleRefs.UpperMultiplicity = int.MaxValue;
          ISwitchStreamFilterEntryHelper_Prop_StreamIdentificationHandleRefs.LifeCycleStatus = "candidate";
          IPropertyDescriptor ISwitchStreamFilterEntryHelper_Prop_StreamIdentificationWildcard = _typeDescriptor.PropertyDescriptors.AddNew();
          ISwitchStreamFilterEntryHelper_Prop_StreamIdentificationWildcard.Name = "StreamIdentificationWildcard";
          ISwitchStreamFilterEntryHelper_Prop_StreamIdentificationWildcard.XsdName = "STREAM-IDENTIFICATION-WILDCARD";
          ISwitchStreamFilterEntryHelper_Prop_StreamIdentificationWildcard.QualifiedName = "SwitchStreamFilterEntry.streamIdentificationWildcard";
          ISwitchStreamFilterEntryHelper_Prop_StreamIdentificationWildcard.Description = "Defines whether this Stream Filter Entry includes the wildcard for SwitchStreamIdentification. [LifeCycleStatus = CANDIDATE!!!]";
          // Optional 0..1 flag and the last property created. It is the seventh descriptor in
          // PropertyDescriptors for this entry.
          ISwitchStreamFilterEntryHelper_Prop_StreamIdentificationWildcard.LowerMultiplicity = 0;
          ISwitchStreamFilterEntryHelper_Prop_StreamIdentificationWildcard.UpperMultiplicity = 1;
          ISwitchStreamFilterEntryHelper_Prop_StreamIdentificationWildcard.LifeCycleStatus = "candidate";
        }
        // Hands back the cached descriptor, which is fully populated unless the read came from
        // inside the build itself.
        return ISwitchStreamFilterEntryHelper._typeDescriptor;
      }
    }
  }
}
