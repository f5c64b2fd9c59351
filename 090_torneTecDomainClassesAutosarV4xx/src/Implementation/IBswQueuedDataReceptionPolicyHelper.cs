/*
 * Builds and caches the IBswQueuedDataReceptionPolicy interface descriptor. It realizes itself,
 * the data-reception-policy and API-options descriptors, and the shared object and variation-point
 * descriptors. It declares a single QueueLength property, which, unlike the reference properties
 * in the sibling helpers, gets no target type descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  ///<summary>
  /// Helper class for interface IBswQueuedDataReceptionPolicy. 
  /// Allows you to access static meta-data about this interface and its members.
  ///<summary>
  public class IBswQueuedDataReceptionPolicyHelper 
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
          // The static field is filled first, so the later self-reference in the realized list
          // returns this instance rather than recursing.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBswQueuedDataReceptionPolicy));
          _typeDescriptor.XsdName = "IBswQueuedDataReceptionPolicy";
          _typeDescriptor.QualifiedName = "BswQueuedDataReceptionPolicy";
          _typeDescriptor.Description = "Reception policy attributes specific for queued receiving.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // This getter read finds the field already set, so the descriptor lists itself among the
          // interfaces it realizes.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // The data-reception-policy descriptor is listed ahead of the API-options one; anyone
          // walking the list meets them in this order.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswDataReceptionPolicyHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswApiOptionsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          IPropertyDescriptor pd1 = _typeDescriptor.PropertyDescriptors.AddNew();
          pd1.Name = "QueueLength";
          pd1.XsdName = "QUEUE-LENGTH";
          pd1.QualifiedName = "BswQueuedDataReceptionPolicy.queueLength";
          pd1.Description = "Length of queue for received events.";
          // No TypeDescriptors entry is added for QueueLength, so its type list stays empty; only
          // its names, description, multiplicity 0 to 1 and status are set.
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
