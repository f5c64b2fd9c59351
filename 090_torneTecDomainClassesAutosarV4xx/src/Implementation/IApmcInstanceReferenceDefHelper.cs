/*
 * Describes IApmcInstanceReferenceDef, a definition-side reference element type, as a lazily built
 * descriptor cached in a static field. It adds no property descriptors. It only lists realized
 * interfaces, from the instance-reference and reference definitions through the container-element
 * and configuration-element definitions to the identifiable, referrable and IAutosarObject
 * interfaces.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Type descriptor helper IApmcInstanceReferenceDef

  /// <summary>
  /// This meta-class represents the ability to establish a instanceRef (as opposed to flat) reference to model elements out of the context of target-configuration, i.e. in the design model.
  /// </summary>
  public class IApmcInstanceReferenceDefHelper
  {
    #region Type descriptor

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor IApmcInstanceReferenceDef.
    /// </summary>
    /// <value>The type descriptor.</value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ( _typeDescriptor == null )
        {
          // Stored before the list below is read, so the self-reference returns this same
          // instance.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof( IApmcInstanceReferenceDef ) );

          _typeDescriptor.XsdName = "IApmcInstanceReferenceDef";
          _typeDescriptor.QualifiedName = "ApmcInstanceReferenceDef";
          _typeDescriptor.Description = "This meta-class represents the ability to establish a instanceRef (as opposed to flat) reference to model " +
            "elements out of the context of target-configuration, i.e. in the design model.";
          _typeDescriptor.IsInterface = true;
          // Marked candidate, like IApmcFunctionalClusterDef. The reference helpers and value-side
          // helpers alongside it are marked valid.
          _typeDescriptor.LifeCycleStatus = "candidate";


          // Twelve entries in all, starting with this descriptor itself and ending with
          // IAutosarObject.
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IApmcInstanceReferenceDefHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IApmcAbstractInstanceReferenceDefHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IApmcReferenceDefHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IApmcContainerElementDefHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IApmcConfigurationElementDefHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IApmcAbstractDefinitionHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IApmcDefinitionElementHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
        }
        // Every read after the first returns this same cached descriptor.
        return _typeDescriptor;
      }
    }
    #endregion
  }
  #endregion
}
