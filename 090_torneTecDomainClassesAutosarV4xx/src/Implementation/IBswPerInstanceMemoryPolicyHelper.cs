/*
 * Lazily creates the IBswPerInstanceMemoryPolicy interface descriptor and keeps it in a static
 * field, so every read after the first returns that one object. The descriptor carries schema
 * names, four realized-interface descriptors starting with itself, and an optional
 * ArTypedPerInstanceMemoryRef property. That property's target type comes from the
 * variable-data-prototype reference helper.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  ///<summary>
  /// Helper class for interface IBswPerInstanceMemoryPolicy. 
  /// Allows you to access static meta-data about this interface and its members.
  ///<summary>
  public class IBswPerInstanceMemoryPolicyHelper 
  {
    #region meta-data 

    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets a type descriptor for this type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field has to be set before the self-reference on the realized-interface list is
          // read. If it were set later, that read would find null and start building again without
          // end.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBswPerInstanceMemoryPolicy));
          _typeDescriptor.XsdName = "IBswPerInstanceMemoryPolicy";
          _typeDescriptor.QualifiedName = "BswPerInstanceMemoryPolicy";
          _typeDescriptor.Description = "The per-instance memory for which the BSW Scheduler using this policy.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // The API-options descriptor places this policy alongside the other policy helpers that
          // realize the same descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswApiOptionsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          IPropertyDescriptor pd1 = _typeDescriptor.PropertyDescriptors.AddNew();
          pd1.Name = "ArTypedPerInstanceMemoryRef";
          pd1.XsdName = "AR-TYPED-PER-INSTANCE-MEMORY-REF";
          pd1.QualifiedName = "BswPerInstanceMemoryPolicy.arTypedPerInstanceMemory";
          pd1.Description = "The arTypedPerInstanceMemory for which the BSW Scheduler using this policy";
          // The target type is read from IVariableDataPrototypeObjectRefHelper, which builds that
          // descriptor on its first use.
          pd1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
          // Lower 0 and upper 1 make the memory reference optional and single-valued.
          pd1.LowerMultiplicity = 0;
          pd1.UpperMultiplicity = 1;
          pd1.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }

    #endregion
  }
}
