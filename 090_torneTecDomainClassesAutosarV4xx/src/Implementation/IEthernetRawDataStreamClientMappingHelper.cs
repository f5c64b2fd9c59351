/*
 * Builds and caches, on first read, the descriptor for the mapping of a client port prototype to
 * an Ethernet-based channel. It realizes a long chain of inherited interface descriptors and
 * declares one optional aggregated property for the remote server configuration. As in the sibling
 * helpers, the field is assigned before it is filled, and every later read returns the cached
 * instance.
 */
#pragma warning disable
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This utility type contains static methods for accessing the type descriptor for interface <see cref="IEthernetRawDataStreamClientMapping"/>.
  /// </summary>
  public class IEthernetRawDataStreamClientMappingHelper
  {
    /// <summary>
    /// Gets the type descriptor for the interface <see cref="IEthernetRawDataStreamClientMapping"/>.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigning the field before the self-add below makes the nested TypeDescriptor read
          // return this instance instead of recursing.
          _typeDescriptor = new TypeDescriptor(typeof(IEthernetRawDataStreamClientMapping));
          _typeDescriptor.XsdName = "IEthernetRawDataStreamClientMapping";
          _typeDescriptor.QualifiedName = @"EthernetRawDataStreamClientMapping";
          _typeDescriptor.Description = @"This meta-class represents the ability to map a client PortPrototype to a Ethernet-based communication channel.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          {
            // Fourteen realized descriptors, self first, running from the Ethernet raw data stream
            // mapping through the packageable, identifiable and referrable descriptors to the base
            // object and variation point. The first read of this getter triggers the build of each
            // of those helpers in turn.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetRawDataStreamMappingHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IRawDataStreamMappingHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
            // GalroDorElementHelper is used as it stands. Its descriptor is read like the others
            // in this list.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            {
              IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
              propertyDescriptor.Name = "RemoteServerConfig";
              propertyDescriptor.XsdName = @"REMOTE-SERVER-CONFIG";
              propertyDescriptor.QualifiedName = "EthernetRawDataStreamClientMapping.remoteServerConfig";
              propertyDescriptor.Description = @"This aggregation is used to configure the credentials of the remote server.";
              // The target is the remote server config descriptor itself, not an object-ref
              // descriptor, so the mapping aggregates the configuration rather than referencing
              // it.
              propertyDescriptor.TypeDescriptors.Add(IEthernetRawDataStreamRemoteServerConfigHelper.TypeDescriptor);
              // 0..1 means a client mapping may leave the remote server configuration out.
              propertyDescriptor.LowerMultiplicity = 0;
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
