/*
 * Creates and caches the type descriptor for the IDiagnosticUploadInterface interface the first
 * time it is asked for. The getter stores the descriptor before filling it in. It sets the names,
 * description, life-cycle status and a recommended package, then adds fifteen realized interfaces
 * after the self-entry, each taken from another helper's static descriptor. Reading those
 * descriptors can trigger their own lazy builds, and the early store makes any cycle that leads
 * back here end at this partly built object. No property descriptors are declared in this file.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Using Directives
  using System.ComponentModel;
  using System.Xml.Serialization;
  using System.Xml.Schema;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using torneTec.DomainClasses.Autosar.V4xx;
  #endregion Using Directives

  /// <summary>
  /// This meta-class represents the ability to implement a PortInterface to process requests for uploading data using diagnostic channels on the adaptive platform.
  /// </summary>
  public class IDiagnosticUploadInterfaceHelper
  {
    #region Properties
    /// <summary>
    /// Holds the cached descriptor. While it is null, the next read of TypeDescriptor builds a new
    /// one.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the type descriptor for IDiagnosticUploadInterface.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          ITypeDescriptor itd = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticUploadInterface));

          // The cache is set first, so the self-reference and any back-reference from the helpers
          // below return this same object.
          _typeDescriptor = itd;

          itd.XsdName = "IDiagnosticUploadInterface";
          itd.QualifiedName = "DiagnosticUploadInterface";
          itd.Description = @"This meta-class represents the ability to implement a PortInterface to process requests for uploading data using diagnostic channels on the adaptive platform.";
          itd.IsInterface = true;
          // Of the descriptors set in this file, this one and the two certificate descriptors
          // carry a RecommendedPackage.
          itd.RecommendedPackage = "DiagnosticPortInterfaces";
          itd.LifeCycleStatus = "valid";

          // The field is already non-null at this point, so this adds itd to its own
          // realized-interface list.
          itd.RealizedInterfaceDescriptors.Add(TypeDescriptor);

          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticPortInterfaceHelper.TypeDescriptor );
          // Some helpers are named without a namespace prefix. C# name lookup resolves them
          // through the enclosing namespace or the using directives.
          itd.RealizedInterfaceDescriptors.Add( IPortInterfaceHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( IAtpTypeHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( IAtpBlueprintHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( IAtpBlueprintableHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( IAtpClassifierHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor );
          // IAutosarObjectHelper comes from the Foundation implementation namespace rather than
          // V4xx.
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );

        }
        return _typeDescriptor;
      }
    }
    #endregion
  }
}
