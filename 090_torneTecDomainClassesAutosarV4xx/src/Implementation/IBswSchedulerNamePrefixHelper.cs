/*
 * Produces and caches, on first use, the descriptor for IBswSchedulerNamePrefix, a prefix used in
 * the names of generated code that forms a BSW module's interface to the scheduler. Unlike the
 * event and entity helpers, it lists the implementation-props helper and neither the identifiable
 * nor the multilanguage helper. Its realized interfaces are itself plus five others.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A small view class (facade) to provide static members of interface
  /// <see cref="torneTec.DomainClasses.Autosar.V4xx.IBswSchedulerNamePrefix"/>.
  /// </summary>
  public class IBswSchedulerNamePrefixHelper
  {
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Later reads that find the field already set skip this block and return the stored
          // descriptor unchanged.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IBswSchedulerNamePrefix));
          _typeDescriptor.XsdName = "IBswSchedulerNamePrefix";
          _typeDescriptor.QualifiedName = "BswSchedulerNamePrefix";
          _typeDescriptor.Description = "A prefix to be used in names of generated code artifacts which make up the interface of a BSW module to the BswScheduler.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // This property is also read as the target type of Dest in
          // IBswSchedulerNamePrefixObjectRefHelper, so building that descriptor pulls this one in
          // as well.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IImplementationPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
  }
}
