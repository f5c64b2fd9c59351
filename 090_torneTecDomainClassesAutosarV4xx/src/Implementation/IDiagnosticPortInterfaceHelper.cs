/*
 * Describes the diagnostic port-interface type for XML serialization, without adding any property
 * descriptors of its own. The getter builds the descriptor on first access and fills a flat list
 * of fifteen realized-interface descriptors, starting with its own. Reading this getter the first
 * time also reads the TypeDescriptor of every helper it lists, so all of those helpers'
 * descriptors are constructed as a side effect.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation; // ITypeDescriptor, IPropertyDescriptor
  using torneTec.DomainClasses.Autosar.Foundation.Implementation; // generic implementations

  /// <summary>The <c>IDiagnosticPortInterface</c> interface helper for xml serialization.</summary>
  public class IDiagnosticPortInterfaceHelper
  {                
    #region fields
    /// <summary>
    /// Cached descriptor; null only before the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    #endregion // fields


    #region properties
    /// <summary>The <c>TypeDescriptor</c> property of the <c>IDiagnosticPortInterface</c> interface helper.</summary>
    /// <value>The type descriptor of the associated type.</value>
    /// <returns>The actual type descriptor is retrieved.</returns>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Set before the realized-interface list is filled, so the self-reference at the head of
          // the list returns this instance rather than entering construction again.
          _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticPortInterface));

          _typeDescriptor.XsdName = "IDiagnosticPortInterface";
          _typeDescriptor.QualifiedName = "DiagnosticPortInterface";
          _typeDescriptor.Description = "This meta-class serves as an abstract base-class for all diagnostics-related PortInterfaces.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Resolves to the descriptor under construction, which therefore appears first in its
          // own list.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticPortInterfaceHelper.TypeDescriptor);
          // Indirect ancestors are added here one by one, so the list holds the full chain
          // directly rather than reaching it through the other descriptors.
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
          // Last of fifteen entries; because nothing follows, the descriptor carries no property
          // descriptors.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
    #endregion // properties

  } // IDiagnosticPortInterfaceHelper
} // torneTec.DomainClasses.Autosar.V4xx.Implementation
