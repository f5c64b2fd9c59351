/*
 * Creates the IBswParameterPolicy interface descriptor on first access, caches it in a static
 * field, and hands back the same instance on every later read. It realizes itself plus the
 * API-options, object and variation-point descriptors, and it declares one optional
 * PerInstanceParameterRef property.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  ///<summary>
  /// Helper class for interface IBswParameterPolicy. 
  /// Allows you to access static meta-data about this interface and its members.
  ///<summary>
  public class IBswParameterPolicyHelper 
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
          // The assignment comes first so that the self-add a few steps below gets this object
          // back rather than entering the build again.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBswParameterPolicy));
          _typeDescriptor.XsdName = "IBswParameterPolicy";
          _typeDescriptor.QualifiedName = "BswParameterPolicy";
          _typeDescriptor.Description = "The perInstanceParameter for which the BSW Scheduler using this policy.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The getter call finds the field already set and returns this descriptor, so it appears
          // in its own realized-interface list.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswApiOptionsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          IPropertyDescriptor pd1 = _typeDescriptor.PropertyDescriptors.AddNew();
          pd1.Name = "PerInstanceParameterRef";
          pd1.XsdName = "PER-INSTANCE-PARAMETER-REF";
          pd1.QualifiedName = "BswParameterPolicy.perInstanceParameter";
          pd1.Description = "The perInstanceParameter for which the BSW Scheduler using this policy.";
          // The property accepts only the type described by
          // IParameterDataPrototypeObjectRefHelper, and reading that getter builds its descriptor
          // if needed.
          pd1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IParameterDataPrototypeObjectRefHelper.TypeDescriptor);
          // The multiplicity range 0 to 1 lets a policy omit the parameter reference or give
          // exactly one.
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
