/*
 * Builds and caches the descriptor for ICryptoProviderInterface on its first read. It sets the
 * schema and qualified names, the description, a recommended package and a candidate life-cycle
 * status, then lists sixteen realized interface descriptors, beginning with its own. It declares
 * no property descriptors, so every property of this type comes only from the interfaces it
 * realizes.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary> The type descriptor for the <see cref="ICryptoProviderInterface" /> interface.</summary>
  public class ICryptoProviderInterfaceHelper
  {
    /// <summary>
    /// Holds the cached descriptor. It is null until the first read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary> The type descriptor for the <see cref="ICryptoProviderInterface" /> interface.</summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if(_typeDescriptor == null)
        {
          // The field must be set here before the self-reference in the realized list, or that
          // read would re-enter this block instead of returning.
          _typeDescriptor = new TypeDescriptor(typeof(ICryptoProviderInterface));
          _typeDescriptor.XsdName = "ICryptoProviderInterface";
          _typeDescriptor.QualifiedName = "CryptoProviderInterface";
          _typeDescriptor.Description = "This meta-class provides the ability to define a PortInterface for a CryptoProvider.";
          _typeDescriptor.IsInterface = true;
          // Only this type among these helpers names "CryptoInterfaces" as the package where its
          // instances are recommended to be placed.
          _typeDescriptor.RecommendedPackage = "CryptoInterfaces";
          // Its status is "candidate", while the other descriptors built in these helpers use
          // "valid".
          _typeDescriptor.LifeCycleStatus = "candidate";
          // The first entry is this descriptor itself, read back from the field just set. The
          // remaining fifteen entries end with IAutosarObjectHelper.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoProviderInterfaceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoInterfaceHelper.TypeDescriptor);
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
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
  }
}
