/*
 * Builds the cached descriptor for IApmcFunctionalClusterValue, the value-side counterpart of
 * IApmcFunctionalClusterDef. It declares two properties: Containers, which holds any number of
 * container values, and DefinitionRef, an optional reference. The type of DefinitionRef comes from
 * IApmcFunctionalClusterDefObjectRefHelper. The first read may therefore build that reference
 * descriptor and, through its Dest property, the definition descriptor as well. Later reads return
 * the same cached object.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Type descriptor helper IApmcFunctionalClusterValue

  /// <summary>
  /// This class represents the entry point into the configuration of a single functional cluster on the AUTOSAR adaptive platform on the "value" side.
  /// </summary>
  public class IApmcFunctionalClusterValueHelper
  {
    #region Type descriptor

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor IApmcFunctionalClusterValue.
    /// </summary>
    /// <value>The type descriptor.</value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ( _typeDescriptor == null )
        {
          // Assigned before any helper is read, so the self-reference below and any cycle through
          // other helpers get this instance.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof( IApmcFunctionalClusterValue ) );

          _typeDescriptor.XsdName = "IApmcFunctionalClusterValue";
          _typeDescriptor.QualifiedName = "ApmcFunctionalClusterValue";
          _typeDescriptor.Description = "This class represents the entry point into the configuration of a single functional cluster on the AUTOSAR adaptive platform on the " +
            "\"value\" side.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";


          // The descriptor lists itself first. No blueprint interfaces appear, and
          // IApmcAbstractValue takes the place of the definition-side abstract interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IApmcFunctionalClusterValueHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IUploadablePackageElementHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( GalroDorElementHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IPackageableElementHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( ICollectableElementHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IApmcAbstractValueHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );

          #region Property descriptor Containers

          IPropertyDescriptor pdContainers = _typeDescriptor.PropertyDescriptors.AddNew();
          pdContainers.Name = "Containers";
          pdContainers.XsdName = "CONTAINERS";
          pdContainers.QualifiedName = "ApmcFunctionalClusterValue.container";
          pdContainers.Description = "This aggregation represents the collection of containers aggregated directly by the functional cluster configuration definition." +
            " [LifeCycleStatus = CANDIDATE!!!]";
          // Only IApmcContainerValue is allowed here: one element type, where the definition side
          // allows two.
          pdContainers.TypeDescriptors.Add( IApmcContainerValueHelper.TypeDescriptor );
          // Zero to int.MaxValue entries, so an empty collection is valid.
          pdContainers.LowerMultiplicity = 0;
          pdContainers.UpperMultiplicity = int.MaxValue;
          pdContainers.IsSplitable = true;
          pdContainers.Splitkey = "container.shortName";
          // The property is marked candidate even though the type itself is marked valid.
          pdContainers.LifeCycleStatus = "candidate";

          #endregion


          #region Property descriptor DefinitionRef

          IPropertyDescriptor pdDefinitionRef = _typeDescriptor.PropertyDescriptors.AddNew();
          pdDefinitionRef.Name = "DefinitionRef";
          pdDefinitionRef.XsdName = "DEFINITION-REF";
          pdDefinitionRef.QualifiedName = "ApmcFunctionalClusterValue.definition";
          pdDefinitionRef.Description = "This reference implements the concrete relation of functional cluster configuration on the \"value\" side to " +
            "functional cluster configuration on the \"definition\" side in the abstract structure of the machine configuration model.";
          // The allowed type is the reference descriptor, not the definition descriptor itself.
          // The definition is reached through that reference's Dest property, which must be set
          // exactly once.
          pdDefinitionRef.TypeDescriptors.Add( IApmcFunctionalClusterDefObjectRefHelper.TypeDescriptor );
          // With a lower bound of 0 and an upper bound of 1, a value may exist without a
          // definition reference but can carry at most one.
          pdDefinitionRef.LowerMultiplicity = 0;
          pdDefinitionRef.UpperMultiplicity = 1;
          pdDefinitionRef.LifeCycleStatus = "valid";

          #endregion

        }
        // Returns the cached descriptor, which now holds both property descriptors.
        return _typeDescriptor;
      }
    }
    #endregion
  }
  #endregion
}
