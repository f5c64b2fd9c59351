/*
 * Creates once and caches the descriptor for the abstract grant interface, which is marked
 * candidate. Unlike the grant design and grant reference descriptors, it defines no property
 * descriptors. The build only sets names, description and status and registers realized
 * interfaces: itself first, then eleven base descriptors. These include the two uploadable element
 * descriptors that the grant design list lacks.
 */
using System.Diagnostics.CodeAnalysis;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class is used to provide type information for the IGrant interface.
  /// </summary>
  public class IGrantHelper
  {
    /// <summary>
    /// The cached type descriptor.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor assoziated with the IGrant interface.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated Code")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated Code")]
    [SuppressMessage("Microsoft.Performance", "CA1808:AvoidCallsThatBoxValueTypes", Justification = "Generated Code")]
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      // After the first read the null check fails, and the stored descriptor comes back unchanged
      // to every caller.
      get
      {
        if (_typeDescriptor == null)
        {
          // The descriptor is stored before the self-add, so the nested read of this getter
          // returns it instead of starting the build again without end.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IGrant));
          _typeDescriptor.XsdName = @"IGrant";
          _typeDescriptor.QualifiedName = @"Grant";
          _typeDescriptor.Description = @"This meta-class serves as the abstract base class for defining specific Grants";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"candidate";
          // The interface descriptor registers itself as its first realized interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // The two uploadable element descriptors come before the GalroDorElementHelper entry and
          // the shared identifiable and referrable bases.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
        }
        // Returns the cached descriptor built in this call or an earlier one.
        return _typeDescriptor;
      }
    }
  }
}
