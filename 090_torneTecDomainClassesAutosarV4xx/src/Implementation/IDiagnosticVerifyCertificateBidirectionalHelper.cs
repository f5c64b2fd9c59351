/*
 * Builds and caches the type descriptor for the IDiagnosticVerifyCertificateBidirectional
 * interface on first use. The getter assigns the static field first, then sets the names,
 * description, status and a recommended package. It then adds the self-entry and twelve other
 * helpers' descriptors as realized interfaces, and reading those descriptors may build them on
 * demand. No property descriptors are declared, and the unidirectional counterpart lists the same
 * helpers in the same order.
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
  /// This meta-class represents the subfunction to do a bidirectional verification of the certificate.
  /// </summary>
  public class IDiagnosticVerifyCertificateBidirectionalHelper
  {
    #region Properties
    /// <summary>
    /// Holds the shared descriptor. It stays null only until the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the type descriptor for IDiagnosticVerifyCertificateBidirectional.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          ITypeDescriptor itd = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticVerifyCertificateBidirectional));

          // The early store makes the self-add below, and any helper that refers back here during
          // its build, receive this same instance.
          _typeDescriptor = itd;

          itd.XsdName = "IDiagnosticVerifyCertificateBidirectional";
          itd.QualifiedName = "DiagnosticVerifyCertificateBidirectional";
          itd.Description = @"This meta-class represents the subfunction to do a bidirectional verification of the certificate.";
          itd.IsInterface = true;
          // This places the type in the "DiagnosticAuthentications" package, the same value the
          // unidirectional helper sets.
          itd.RecommendedPackage = "DiagnosticAuthentications";
          itd.LifeCycleStatus = "valid";

          // The field is already assigned, so this getter call returns itd, which makes the type
          // realize itself first.
          itd.RealizedInterfaceDescriptors.Add(TypeDescriptor);

          // The entries run from IDiagnosticAuthenticationHelper through the referrable and object
          // helpers. Each read may trigger that helper's own one-time build.
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticAuthenticationHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticServiceInstanceHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
          // IHasVariationPointHelper comes after IAutosarObjectHelper here, whereas
          // IDiagnosticUploadInterfaceHelper places it before the referrable helpers.
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor );

        }
        return _typeDescriptor;
      }
    }
    #endregion
  }
}
