/*
 * Lazily builds the descriptor for the stream filter action that modifies the destination ports of
 * a frame. It sets the usual names, description and candidate status, then lists the realized
 * interfaces. It adds two properties: a multi-valued list of egress port references and an
 * optional single modification setting. The cache field is shared by every read of TypeDescriptor,
 * and only the first read fills it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  public class ISwitchStreamFilterActionDestPortModificationHelper
  { 
    /// <summary>
    /// Null until the first build, then holds the one shared descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get 
      { 
        if (ISwitchStreamFilterActionDestPortModificationHelper._typeDescriptor == null)
        {
          // The assignment comes first so that the self-referencing Add below finds a non-null
          // cache.
          ISwitchStreamFilterActionDestPortModificationHelper._typeDescriptor = new TypeDescriptor(typeof(ISwitchStreamFilterActionDestPortModification));
          _typeDescriptor.XsdName = "ISwitchStreamFilterActionDestPortModification";
          _typeDescriptor.QualifiedName = "SwitchStreamFilterActionDestPortModification";
          _typeDescriptor.Description = "Defines the action to modify the destination port(s) determined by the frame forwarding process for an particular Ethernet frame. Either the egress destination of an Ethernet frame is extended or overwritten.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "candidate";
          // This descriptor appears in its own realized-interface list, ahead of the referrable
          // and base object descriptors, in the same order the other entry helpers use.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwitchStreamFilterActionDestPortModificationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // EgressPortRefs is the only collection-valued property in this descriptor.
          IPropertyDescriptor ISwitchStreamFilterActionDestPortModificationHelper_Prop_EgressPortRefs = _typeDescriptor.PropertyDescriptors.AddNew();
          ISwitchStreamFilterActionDestPortModificationHelper_Prop_EgressPortRefs.Name = "EgressPortRefs";
          ISwitchStreamFilterActionDestPortModificationHelper_Prop_EgressPortRefs.XsdName = "EGRESS-PORT-REFS";
          ISwitchStreamFilterActionDestPortModificationHelper_Prop_EgressPortRefs.QualifiedName = "SwitchStreamFilterActionDestPortModification.egressPort";
          ISwitchStreamFilterActionDestPortModificationHelper_Prop_EgressPortRefs.Description = "Reference to the egress ports used as the target of the filter action to modify the egress port. [LifeCycleStatus = CANDIDATE!!!]";
          // The type is the coupling-port object-reference descriptor, not the port itself. Each
          // element is therefore a reference, and reading it triggers that helper's lazy build.
          ISwitchStreamFilterActionDestPortModificationHelper_Prop_EgressPortRefs.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICouplingPortObjectRefHelper.TypeDescriptor);
          ISwitchStreamFilterActionDestPortModificationHelper_Prop_EgressPortRefs.LowerMultiplicity = 0;
          // An upper multiplicity of int.MaxValue marks an unbounded list. Together with the lower
          // bound of 0, it allows anything from an empty list to any number of egress ports.
          ISwitchStreamFilterActionDestPortModificationHelper_Prop_EgressPortRefs.UpperMultiplicity = int.MaxValue;
          ISwitchStreamFilterActionDestPortModificationHelper_Prop_EgressPortRefs.LifeCycleStatus = "candidate";
          IPropertyDescriptor ISwitchStreamFilterActionDestPortModificationHelper_Prop_Modification = _typeDescriptor.PropertyDescriptors.AddNew();
          ISwitchStreamFilterActionDestPortModificationHelper_Prop_Modification.Name = "Modification";
          ISwitchStreamFilterActionDestPortModificationHelper_Prop_Modification.XsdName = "MODIFICATION";
          ISwitchStreamFilterActionDestPortModificationHelper_Prop_Modification.QualifiedName = "SwitchStreamFilterActionDestPortModification.modification";
          ISwitchStreamFilterActionDestPortModificationHelper_Prop_Modification.Description = "Defines the method to modify the egress destination. Either overwrite or extend the egress destination. [LifeCycleStatus = CANDIDATE!!!]";
          // Scalar setting with multiplicity 0..1. No type descriptor is attached, so its value
          // kind is not described here.
          ISwitchStreamFilterActionDestPortModificationHelper_Prop_Modification.LowerMultiplicity = 0;
          ISwitchStreamFilterActionDestPortModificationHelper_Prop_Modification.UpperMultiplicity = 1;
          ISwitchStreamFilterActionDestPortModificationHelper_Prop_Modification.LifeCycleStatus = "candidate";
        }
        // Returns the shared cached instance on every call after the first.
        return ISwitchStreamFilterActionDestPortModificationHelper._typeDescriptor;
      }
    }
  }
}
