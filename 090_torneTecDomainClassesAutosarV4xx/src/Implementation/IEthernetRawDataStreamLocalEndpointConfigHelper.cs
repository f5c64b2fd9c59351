/*
 * Builds and caches, on first read, the descriptor for a local endpoint configuration used in raw
 * data stream mappings. It has three optional reference properties: a communication connector, a
 * local TCP port and a local UDP port. Unlike the other helpers in this set, it realizes only
 * itself and the base object descriptor. Later reads return the instance stored in the private
 * static field.
 */
#pragma warning disable
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This utility type contains static methods for accessing the type descriptor for interface <see cref="IEthernetRawDataStreamLocalEndpointConfig"/>.
  /// </summary>
  public class IEthernetRawDataStreamLocalEndpointConfigHelper
  {
    /// <summary>
    /// Gets the type descriptor for the interface <see cref="IEthernetRawDataStreamLocalEndpointConfig"/>.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before the self-add below, so the recursive TypeDescriptor read
          // returns this instance instead of starting a new build.
          _typeDescriptor = new TypeDescriptor(typeof(IEthernetRawDataStreamLocalEndpointConfig));
          _typeDescriptor.XsdName = "IEthernetRawDataStreamLocalEndpointConfig";
          _typeDescriptor.QualifiedName = @"EthernetRawDataStreamLocalEndpointConfig";
          _typeDescriptor.Description = @"This meta-class has the ability to act as a wrapper for the configuration of the remote endpoint in the context of a raw data stream mapping.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          {
            // With only these two realized descriptors, no referrable or identifiable descriptor
            // is listed for this type.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            {
              IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
              propertyDescriptor.Name = "LocalCommConnectorRef";
              propertyDescriptor.XsdName = @"LOCAL-COMM-CONNECTOR-REF";
              propertyDescriptor.QualifiedName = "EthernetRawDataStreamLocalEndpointConfig.localCommConnector";
              propertyDescriptor.Description = @"This attribute represents the CommunicationConnector taken for socket-based data communication.";
              // The connector is held by reference, through the Ethernet communication connector's
              // object-ref descriptor.
              propertyDescriptor.TypeDescriptors.Add(IEthernetCommunicationConnectorObjectRefHelper.TypeDescriptor);
              // All three properties are 0..1, so a configuration may set any combination of
              // connector, TCP port and UDP port, including none.
              propertyDescriptor.LowerMultiplicity = 0;
              propertyDescriptor.UpperMultiplicity = 1;
              propertyDescriptor.LifeCycleStatus = @"valid";
            }
            {
              IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
              propertyDescriptor.Name = "LocalTcpPortRef";
              propertyDescriptor.XsdName = @"LOCAL-TCP-PORT-REF";
              propertyDescriptor.QualifiedName = "EthernetRawDataStreamLocalEndpointConfig.localTcpPort";
              propertyDescriptor.Description = @"This aggregation represents the configuration of a local TCP port number.";
              // The TCP and UDP port properties share this same target, the application endpoint
              // reference descriptor. In the type information they differ only in Name, XsdName,
              // QualifiedName and description.
              propertyDescriptor.TypeDescriptors.Add(IApApplicationEndpointObjectRefHelper.TypeDescriptor);
              propertyDescriptor.LowerMultiplicity = 0;
              propertyDescriptor.UpperMultiplicity = 1;
              propertyDescriptor.LifeCycleStatus = @"valid";
            }
            {
              IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
              propertyDescriptor.Name = "LocalUdpPortRef";
              propertyDescriptor.XsdName = @"LOCAL-UDP-PORT-REF";
              propertyDescriptor.QualifiedName = "EthernetRawDataStreamLocalEndpointConfig.localUdpPort";
              propertyDescriptor.Description = @"This aggregation represents the configuration of a local unicast UDP port number.";
              propertyDescriptor.TypeDescriptors.Add(IApApplicationEndpointObjectRefHelper.TypeDescriptor);
              propertyDescriptor.LowerMultiplicity = 0;
              propertyDescriptor.UpperMultiplicity = 1;
              propertyDescriptor.LifeCycleStatus = @"valid";
            }
          }
        }
        // Each read after the first skips the build and returns the cached descriptor, including
        // reads made by other helpers that reference this type.
        return _typeDescriptor;
      }
    }
    private static ITypeDescriptor _typeDescriptor;
  }
}
