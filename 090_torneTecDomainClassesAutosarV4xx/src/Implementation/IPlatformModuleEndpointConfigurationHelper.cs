/*
 * Lazily builds and caches the descriptor for the PlatformModuleEndpointConfiguration interface.
 * The descriptor adds no properties and consists only of its eleven realized-interface entries.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  public class IPlatformModuleEndpointConfigurationHelper
  {
    private static ITypeDescriptor _typeDescriptor;
    
    public static ITypeDescriptor TypeDescriptor
    {
      get {
        if (_typeDescriptor == null)
        {
          // The field is set before the list is filled, so the self entry just below returns this
          // object instead of recursing.
          _typeDescriptor = new TypeDescriptor(typeof(IPlatformModuleEndpointConfiguration));
          _typeDescriptor.XsdName = "IPlatformModuleEndpointConfiguration";
          _typeDescriptor.QualifiedName = "PlatformModuleEndpointConfiguration";
          _typeDescriptor.Description = "This meta-class defines the abstract attributes for the configuration of a network for a specific CommunicationConnector.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // The list includes the Ethernet endpoint configuration descriptor. The first read here
          // therefore also builds that helper's full record with its eight properties; the
          // Ethernet helper does not refer back to this one.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformModuleEthernetEndpointConfigurationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
        }
        // Later reads return the cached object without rebuilding.
        return _typeDescriptor;
      }
    }
  }
}
