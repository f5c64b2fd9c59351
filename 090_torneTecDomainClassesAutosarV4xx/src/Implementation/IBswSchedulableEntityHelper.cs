/*
 * Builds a single shared type descriptor for the IBswSchedulableEntity interface the first time it
 * is read, and caches it in a static field for every later read. The descriptor records the schema
 * name, a name without the leading I, a description, the interface flag and the valid life-cycle
 * status. It lists itself plus eight descriptors read from other helper classes as realized
 * interfaces. Reading those other properties may build their descriptors in turn, so the first
 * access here can build a chain of descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A small view class (facade) to provide static members of interface
  /// <see cref="torneTec.DomainClasses.Autosar.V4xx.IBswSchedulableEntity"/>.
  /// </summary>
  public class IBswSchedulableEntityHelper
  {
    /// <summary>
    /// Stays null until the first read of TypeDescriptor; after that it holds the instance that
    /// later reads return.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set before any list entries are added, so a nested read of TypeDescriptor
          // during the steps below finds a non-null field and returns this partly filled instance
          // instead of building another one.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IBswSchedulableEntity));
          _typeDescriptor.XsdName = "IBswSchedulableEntity";
          _typeDescriptor.QualifiedName = "BswSchedulableEntity";
          _typeDescriptor.Description = "BSW module entity, which is designed for control by the BSW Scheduler. It may for example implement a so-called \"main\" function.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Reading the property here returns the instance just assigned, so the descriptor lists
          // itself first among its realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleEntityHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IExecutableEntityHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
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
