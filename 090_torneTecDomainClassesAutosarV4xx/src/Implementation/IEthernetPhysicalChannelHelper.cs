/*
 * Builds, on first read, the single shared descriptor for the IEthernetPhysicalChannel interface:
 * its XSD and qualified names, its description, the interface descriptors it realizes, and one
 * property descriptor for each of its three properties. The finished descriptor is cached in a
 * private static field, so later reads return the same instance. Building it also reads the
 * descriptors of other helpers, and each of those builds itself the same way the first time it is
 * read.
 */
#pragma warning disable
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This utility type contains static methods for accessing the type descriptor for interface <see cref="IEthernetPhysicalChannel"/>.
  /// </summary>
  public class IEthernetPhysicalChannelHelper
  {
    /// <summary>
    /// Gets the type descriptor for the interface <see cref="IEthernetPhysicalChannel"/>.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The null check is the only guard. The descriptor is built once and this class never
        // rebuilds or resets it.
        if (_typeDescriptor == null)
        {
          // The field must be assigned before it is filled in. The self-add to the realized list
          // below reads TypeDescriptor again. Because the field is already non-null, that read
          // returns this partly built instance instead of starting the build again and recursing
          // without end.
          _typeDescriptor = new TypeDescriptor(typeof(IEthernetPhysicalChannel));
          _typeDescriptor.XsdName = "IEthernetPhysicalChannel";
          _typeDescriptor.QualifiedName = @"EthernetPhysicalChannel";
          _typeDescriptor.Description = "The EthernetPhysicalChannel represents a VLAN or an untagged channel. An untagged channel is modeled as an EthernetPhysicalChannel without an aggregated VLAN.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          {
            // The descriptor lists itself first, then the descriptors of seven other helpers.
            // Reading each of those helpers runs its own build if it has not run yet.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            {
              IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
              propertyDescriptor.Name = "NetworkEndpoints";
              propertyDescriptor.XsdName = @"NETWORK-ENDPOINTS";
              propertyDescriptor.QualifiedName = "EthernetPhysicalChannel.networkEndpoint";
              propertyDescriptor.Description = "Collection of NetworkEndpoints that are used in the VLan.";
              propertyDescriptor.TypeDescriptors.Add(INetworkEndpointHelper.TypeDescriptor);
              propertyDescriptor.LowerMultiplicity = 0;
              // A lower bound of 0 and an upper bound of int.MaxValue make NetworkEndpoints an
              // optional collection with no practical size limit. The other two properties here
              // are 0..1.
              propertyDescriptor.UpperMultiplicity = int.MaxValue;
              {
                // Only the two aggregating properties are marked splitable and given a split key.
                // Vlan below gets neither.
                propertyDescriptor.IsSplitable = true;
                propertyDescriptor.Splitkey = @"networkEndpoint.shortName";
              }
              propertyDescriptor.LifeCycleStatus = @"valid";
            }
            {
              IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
              propertyDescriptor.Name = "SoAdConfig";
              propertyDescriptor.XsdName = @"SO-AD-CONFIG";
              propertyDescriptor.QualifiedName = "EthernetPhysicalChannel.soAdConfig";
              propertyDescriptor.Description = "SoAd Configuration for one specific Physical Channel.";
              propertyDescriptor.TypeDescriptors.Add(ISoAdConfigHelper.TypeDescriptor);
              propertyDescriptor.LowerMultiplicity = 0;
              // 0..1 allows at most one SoAd configuration per channel and does not require any.
              propertyDescriptor.UpperMultiplicity = 1;
              {
                propertyDescriptor.IsSplitable = true;
                propertyDescriptor.Splitkey = @"soAdConfig";
              }
              propertyDescriptor.LifeCycleStatus = @"valid";
            }
            {
              IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
              propertyDescriptor.Name = "Vlan";
              propertyDescriptor.XsdName = @"VLAN";
              propertyDescriptor.QualifiedName = "EthernetPhysicalChannel.vlan";
              propertyDescriptor.Description = "VLAN Configuration.";
              propertyDescriptor.TypeDescriptors.Add(IVlanConfigHelper.TypeDescriptor);
              propertyDescriptor.LowerMultiplicity = 0;
              // The 0..1 bound leaves Vlan free to be empty, which the type description uses to
              // model an untagged channel.
              propertyDescriptor.UpperMultiplicity = 1;
              propertyDescriptor.LifeCycleStatus = @"valid";
            }
          }
        }
        return _typeDescriptor;
      }
    }
    private static ITypeDescriptor _typeDescriptor;
  }
}
