/*
 * Lazily builds and caches the descriptor for the choice interface that groups the call-point
 * element kinds listed in its description. It has realized interfaces only and no property
 * descriptors, so the interface list below is its whole content.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// AUTOSAR modeling for realized interfaces TypeDescriptor/XsdName/QualifiedName/Descripton/IsInterface/LifeCycleStatus and all PropertyDescriptors.
  /// </summary>
  public class IBswModuleEntity_CallPointHelper
  {
    private static ITypeDescriptor _typeDescriptor = null;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IBswModuleEntity_CallPoint));
          _typeDescriptor.XsdName = "IBswModuleEntity_CallPoint";
          _typeDescriptor.QualifiedName = "IBswModuleEntity_CallPoint";
          _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     BswAsynchronousServerCallPoint     BswAsynchronousServerCallResultPoint     BswDirectCallPoint     BswSynchronousServerCallPoint";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          // The self-entry comes first, then the call-point, referrable, object and
          // variation-point interfaces. Each of those other helpers builds its descriptor on first
          // use.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleEntity_CallPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleCallPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
        }

        return _typeDescriptor;
      }
    }
  }

}
