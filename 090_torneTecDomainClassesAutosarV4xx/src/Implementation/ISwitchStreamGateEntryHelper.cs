/*
 * Lazily builds the descriptor for a switch stream gate entry. It sets the names, description,
 * candidate status and realized interfaces, and adds a single optional internal priority value
 * property. The filter entry helper refers to gate entries only through the stream-gate
 * object-reference helper, not through this class directly.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  public class ISwitchStreamGateEntryHelper
  { 
    /// <summary>
    /// Cache that stays null until the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get 
      { 
        if (ISwitchStreamGateEntryHelper._typeDescriptor == null)
        {
          // Assigned first, so the self-reference in the realized list below returns this object
          // rather than re-entering the build.
          ISwitchStreamGateEntryHelper._typeDescriptor = new TypeDescriptor(typeof(ISwitchStreamGateEntry));
          _typeDescriptor.XsdName = "ISwitchStreamGateEntry";
          _typeDescriptor.QualifiedName = "SwitchStreamGateEntry";
          _typeDescriptor.Description = "Defines a Asynchronous Traffic Shapter (ATS) Group for a switch.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "candidate";
          // This descriptor leads its own realized-interface list, followed by the same
          // identifiable and referrable chain used by the other entry helpers.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwitchStreamGateEntryHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor ISwitchStreamGateEntryHelper_Prop_InternalPriorityValue = _typeDescriptor.PropertyDescriptors.AddNew();
          ISwitchStreamGateEntryHelper_Prop_InternalPriorityValue.Name = "InternalPriorityValue";
          ISwitchStreamGateEntryHelper_Prop_InternalPriorityValue.XsdName = "INTERNAL-PRIORITY-VALUE";
          ISwitchStreamGateEntryHelper_Prop_InternalPriorityValue.QualifiedName = "SwitchStreamGateEntry.internalPriorityValue";
          ISwitchStreamGateEntryHelper_Prop_InternalPriorityValue.Description = "Internal Priority Value (IPV), a priority value that determines the assigned traffic class. [LifeCycleStatus = CANDIDATE!!!]";
          // Multiplicity 0..1 makes the priority value optional and single. No type descriptor is
          // attached to it.
          ISwitchStreamGateEntryHelper_Prop_InternalPriorityValue.LowerMultiplicity = 0;
          ISwitchStreamGateEntryHelper_Prop_InternalPriorityValue.UpperMultiplicity = 1;
          ISwitchStreamGateEntryHelper_Prop_InternalPriorityValue.LifeCycleStatus = "candidate";
        }
        // Every read after the first returns this same cached descriptor.
        return ISwitchStreamGateEntryHelper._typeDescriptor;
      }
    }
  }
}
