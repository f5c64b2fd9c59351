/*
 * Lazily builds and caches the descriptor for the PlatformHealthManagementInterface port
 * interface. It defines no properties of its own; all it carries is fifteen realized-interface
 * entries, starting with itself and followed by the port interface, type, blueprint, classifier
 * and referrable descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  public class IPlatformHealthManagementInterfaceHelper
  {
    private static ITypeDescriptor _typeDescriptor;
    
    public static ITypeDescriptor TypeDescriptor
    {
      get {
        if (_typeDescriptor == null)
        {
          // Assigned before the list is filled, so the self entry and any later read get this
          // instance rather than starting a new build.
          _typeDescriptor = new TypeDescriptor(typeof(IPlatformHealthManagementInterface));
          _typeDescriptor.XsdName = "IPlatformHealthManagementInterface";
          _typeDescriptor.QualifiedName = "PlatformHealthManagementInterface";
          _typeDescriptor.Description = "This meta-class provides the abstract ability to define a PortInterface for the interaction with Platform Health Management.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          
          // Reading TypeDescriptor here returns the object just assigned, making the descriptor
          // its own first realized interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Listing the port interface descriptor second places this type in the port-interface
          // chain. Reading it may build that descriptor and, in turn, the ones it lists.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        }
        // After the first build, this returns the cached object unchanged.
        return _typeDescriptor;
      }
    }
  }
}
