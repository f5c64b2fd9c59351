/*
 * Describes IApmcFunctionalClusterDef_Container, the interface that groups the element types
 * allowed in a cluster definition's containers. The descriptor is built lazily and cached in a
 * static field. It adds no property descriptors, only realized interfaces.
 * IApmcFunctionalClusterDefHelper's Containers property lists the two element descriptors directly
 * rather than this one.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Type descriptor helper IApmcFunctionalClusterDef_Container

  /// <summary>
  /// Interface for the elements in a choice collection. Valid element types are:
  ///     ApmcChoiceContainerDef
  ///     ApmcParamConfContainerDef
  /// </summary>
  public class IApmcFunctionalClusterDef_ContainerHelper
  {
    #region Type descriptor

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor IApmcFunctionalClusterDef_Container.
    /// </summary>
    /// <value>The type descriptor.</value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ( _typeDescriptor == null )
        {
          // Assigned first, so the self-reference on the first Add returns this same instance
          // rather than starting a new build.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof( IApmcFunctionalClusterDef_Container ) );

          _typeDescriptor.XsdName = "IApmcFunctionalClusterDef_Container";
          _typeDescriptor.QualifiedName = "IApmcFunctionalClusterDef_Container";
          _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are: " +
                                        "    ApmcChoiceContainerDef " +
                                        "    ApmcParamConfContainerDef";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";


          // The list begins with this descriptor itself and runs through the container and
          // definition interfaces down to IAutosarObject. The package-element and blueprint
          // interfaces of the cluster definition descriptor do not appear.
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IApmcFunctionalClusterDef_ContainerHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IApmcContainerDefHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IApmcConfigurationElementDefHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IApmcAbstractDefinitionHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IApmcDefinitionElementHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
        }
        // The same cached object is returned on every read after the first.
        return _typeDescriptor;
      }
    }
    #endregion
  }
  #endregion
}
