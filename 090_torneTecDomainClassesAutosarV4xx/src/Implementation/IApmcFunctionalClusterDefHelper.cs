/*
 * Builds, on first request, one shared descriptor that tells the rest of the model what
 * IApmcFunctionalClusterDef looks like. The descriptor holds its XSD and qualified names, its
 * description, its lifecycle status, the interface descriptors it realizes and its one property,
 * Containers. It is cached in a static field, and every later read returns the same object.
 * Construction reads descriptors from many other helpers, so the first read may trigger their
 * construction in turn.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Type descriptor helper IApmcFunctionalClusterDef

  /// <summary>
  /// This class represents the entry point into the configuration of a single functional cluster on the AUTOSAR adaptive platform on the "definition" side.
  /// </summary>
  public class IApmcFunctionalClusterDefHelper
  {
    #region Type descriptor

    /// <summary>
    /// Null until the first read of TypeDescriptor. After that it holds the cached descriptor, and
    /// this class never resets it.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor IApmcFunctionalClusterDef.
    /// </summary>
    /// <value>The type descriptor.</value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Later reads skip the whole block and return the descriptor exactly as the first read
        // left it.
        if ( _typeDescriptor == null )
        {
          // The field is assigned before any other helper is consulted. The self-reference below
          // then gets this instance instead of recursing without end, and so does any chain of
          // helpers that leads back here.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof( IApmcFunctionalClusterDef ) );

          _typeDescriptor.XsdName = "IApmcFunctionalClusterDef";
          _typeDescriptor.QualifiedName = "ApmcFunctionalClusterDef";
          _typeDescriptor.Description = "This class represents the entry point into the configuration of a single functional cluster on the AUTOSAR adaptive platform on the " +
            "\"definition\" side.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "candidate";


          // Reading its own TypeDescriptor here returns the instance just stored, so the
          // descriptor lists itself first among its realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IApmcFunctionalClusterDefHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpBlueprintHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IUploadablePackageElementHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( GalroDorElementHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IApmcAbstractDefinitionHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IApmcDefinitionElementHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpBlueprintableHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IPackageableElementHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( ICollectableElementHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );

          #region Property descriptor Containers

          // The property comes from AddNew and is never added separately, so the lines below
          // configure the object that call returned.
          IPropertyDescriptor pdContainers = _typeDescriptor.PropertyDescriptors.AddNew();
          pdContainers.Name = "Containers";
          pdContainers.XsdName = "CONTAINERS";
          pdContainers.QualifiedName = "ApmcFunctionalClusterDef.container";
          pdContainers.Description = "This aggregation represents the collection of containers aggregated directly by the functional cluster configuration definition." +
            " [LifeCycleStatus = CANDIDATE!!!]";
          // Two element types are allowed: an entry in this collection may be described by either
          // the choice container descriptor or the parameter container descriptor.
          pdContainers.TypeDescriptors.Add( IApmcChoiceContainerDefHelper.TypeDescriptor );
          pdContainers.TypeDescriptors.Add( IApmcParamConfContainerDefHelper.TypeDescriptor );
          // A lower bound of 0 and an upper bound of int.MaxValue allow an empty collection and
          // set no practical limit on its size.
          pdContainers.LowerMultiplicity = 0;
          pdContainers.UpperMultiplicity = int.MaxValue;
          // Marked splitable with container.shortName as its split key; the value-side Containers
          // property in IApmcFunctionalClusterValueHelper uses the same pair.
          pdContainers.IsSplitable = true;
          pdContainers.Splitkey = "container.shortName";
          pdContainers.LifeCycleStatus = "candidate";

          #endregion

        }
        // Returns the cached instance, whether it was built just now or on an earlier read.
        return _typeDescriptor;
      }
    }
    #endregion
  }
  #endregion
}
