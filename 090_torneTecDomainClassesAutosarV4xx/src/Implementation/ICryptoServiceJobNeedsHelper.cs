/*
 * Builds and caches the descriptor for ICryptoServiceJobNeeds on its first read. It holds seven
 * realized interface descriptors, its own and IServiceNeedsHelper's among them, and no property
 * descriptors. It therefore contributes only a type identity, names, a description and a status.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary> The type descriptor for the <see cref="ICryptoServiceJobNeeds" /> interface.</summary>
  public class ICryptoServiceJobNeedsHelper
  {
    /// <summary>
    /// Holds the cached descriptor. It is null until the first read, after which every read returns
    /// the same instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary> The type descriptor for the <see cref="ICryptoServiceJobNeeds" /> interface.</summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if(_typeDescriptor == null)
        {
          // The field is assigned before the self-entry below, so that read returns the partly
          // built descriptor instead of recursing.
          _typeDescriptor = new TypeDescriptor(typeof(ICryptoServiceJobNeeds));
          _typeDescriptor.XsdName = "ICryptoServiceJobNeeds";
          _typeDescriptor.QualifiedName = "CryptoServiceJobNeeds";
          _typeDescriptor.Description = "This meta-class shall be taken to indicate that the service use case modeled with this kind of ServiceNeeds assumes the usage of the crypto job API.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The descriptor lists itself first, followed by IServiceNeedsHelper and the remaining
          // descriptors down to IAutosarObjectHelper.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoServiceJobNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
  }
}
