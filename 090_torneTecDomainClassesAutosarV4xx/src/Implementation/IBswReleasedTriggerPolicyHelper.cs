/*
 * Creates the IBswReleasedTriggerPolicy interface descriptor on first read and caches it in a
 * static field for all later reads. Besides the schema names, it realizes itself and three shared
 * descriptors and declares one optional ReleasedTriggerRef property. That property's target type
 * is read from ITriggerObjectRefHelper, so the first read also builds that descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  ///<summary>
  /// Helper class for interface IBswReleasedTriggerPolicy. 
  /// Allows you to access static meta-data about this interface and its members.
  ///<summary>
  public class IBswReleasedTriggerPolicyHelper 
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
          // Setting the field before filling it makes the self-add below return this object
          // instead of recursing into another construction.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBswReleasedTriggerPolicy));
          _typeDescriptor.XsdName = "IBswReleasedTriggerPolicy";
          _typeDescriptor.QualifiedName = "BswReleasedTriggerPolicy";
          _typeDescriptor.Description = "The Trigger for which the BSW Scheduler using this policy.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswApiOptionsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // This is the only property added, so the property list holds exactly one entry named
          // ReleasedTriggerRef.
          IPropertyDescriptor pd1 = _typeDescriptor.PropertyDescriptors.AddNew();
          pd1.Name = "ReleasedTriggerRef";
          pd1.XsdName = "RELEASED-TRIGGER-REF";
          pd1.QualifiedName = "BswReleasedTriggerPolicy.releasedTrigger";
          pd1.Description = "The Trigger for which the BSW Scheduler using this policy.";
          // The only permitted target type is the trigger object-reference descriptor, which its
          // own helper builds lazily.
          pd1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITriggerObjectRefHelper.TypeDescriptor);
          // Lower 0 and upper 1 allow the policy to leave the trigger reference unset or to hold
          // one reference.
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
