/*
 * Lazily builds the descriptor for the element type of a health channel choice collection. Unlike
 * the other helpers, it declares no properties of its own. It only records the interfaces it
 * realizes: itself first, then the health channel descriptor and the identifiable and referrable
 * descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class for interface IPlatformHealthManagementContribution_HealthChannel.
  /// </summary>
  public class IPlatformHealthManagementContribution_HealthChannelHelper
  {
    /// <summary>
    /// Null until the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets static descriptor for type "IPlatformHealthManagementContribution_HealthChannel".
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // QualifiedName here repeats the interface name in full, whereas the other helpers drop
          // the leading I.
          _typeDescriptor = new TypeDescriptor(typeof(IPlatformHealthManagementContribution_HealthChannel))
          {
            XsdName = @"IPlatformHealthManagementContribution_HealthChannel",
            QualifiedName = "IPlatformHealthManagementContribution_HealthChannel",
            Description = @"Interface for the elements in a choice collection. Valid element types are:     HealthChannelExternalStatus     HealthChannelSupervision",
            IsInterface = true,
            LifeCycleStatus = "valid"
          };
          // Returns the just-assigned instance, so the descriptor lists itself among its realized
          // interfaces; six helper descriptors follow.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHealthChannelHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        }
        // With no property blocks, the cached descriptor is complete as soon as the interface list
        // is filled.
        return _typeDescriptor;
      }
    }
  }
}
