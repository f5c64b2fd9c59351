/*
 * Builds and caches the descriptor for IRunnableEntity_ServerCallPoint, the element interface of a
 * choice collection whose summary lists the asynchronous and synchronous server call points. It
 * defines no properties of its own. Its content is the realized-interface list, which starts with
 * itself and the server-call-point helper and then runs through the access-point, structure,
 * identifiable, referrable and variation-point helpers. Its QualifiedName keeps the leading "I",
 * unlike the other helpers here, which drop it.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Interface for the elements in a choice collection. Valid element types are:
  ///     AsynchronousServerCallPoint
  ///     SynchronousServerCallPoint
  /// </summary>
  public class IRunnableEntity_ServerCallPointHelper
  {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor 
    {
      get
      {
        // The null test is the only step that decides whether to build. Once the field is set,
        // reads return the same descriptor without changes.
        if (_typeDescriptor == null) 
        {
          _typeDescriptor = new TypeDescriptor(typeof(IRunnableEntity_ServerCallPoint));
          _typeDescriptor.XsdName = "IRunnableEntity_ServerCallPoint";
          _typeDescriptor.QualifiedName = "IRunnableEntity_ServerCallPoint";
          _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     AsynchronousServerCallPoint     SynchronousServerCallPoint";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
        
          // Because the field was assigned above, this read yields the object under construction,
          // which adds it to its own list.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Each helper read here may construct that helper's descriptor on first use. The order
          // of the adds fixes the order of the realized-interface list.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServerCallPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractAccessPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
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
