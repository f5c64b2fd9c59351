/*
 * Lazily creates and caches the type descriptor for the IDiagnosticUploadDownloadNeeds interface.
 * On the first read, the getter stores the new descriptor in the static field and sets its names,
 * description and status. It then lists the realized interfaces: the descriptor itself first,
 * followed by the descriptors of seven other helpers, each of which is built on demand if it is
 * not yet cached. No property descriptors are added here.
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
  /// This meta-class represents the ability to specify needs regarding upload and download by means of diagnostic services.
  /// </summary>
  public class IDiagnosticUploadDownloadNeedsHelper
  {
    #region Properties
    /// <summary>
    /// Stays null until the first read. Once set, it is never replaced, so every caller shares one
    /// descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the type descriptor for IDiagnosticUploadDownloadNeeds.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          ITypeDescriptor itd = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticUploadDownloadNeeds));

          // Assigned before the configuration below. Both the self-add and any helper that refers
          // back here during its own construction receive this instance, which prevents endless
          // recursion.
          _typeDescriptor = itd;

          itd.XsdName = "IDiagnosticUploadDownloadNeeds";
          // QualifiedName is the XsdName without its leading I.
          itd.QualifiedName = "DiagnosticUploadDownloadNeeds";
          itd.Description = @"This meta-class represents the ability to specify needs regarding upload and download by means of diagnostic services.";
          itd.IsInterface = true;
          itd.LifeCycleStatus = "valid";

          // This returns itd because the field is already assigned, so the type lists itself as
          // the first realized interface.
          itd.RealizedInterfaceDescriptors.Add(TypeDescriptor);

          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCapabilityElementHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceNeedsHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );

        }
        return _typeDescriptor;
      }
    }
    #endregion
  }
}
