/*
 * Lazily builds, on first read, the metadata record for the ISovdGatewayLocalEndpointTcpConfig
 * interface, and caches it in a static field. It realizes itself, the Ethernet credentials
 * descriptor and IAutosarObject, and declares one optional candidate property, the TCP port.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
// ReSharper disable once RedundantNameQualifier
/// <undoc />
   public class ISovdGatewayLocalEndpointTcpConfigHelper
   {
      /*==================================================================================================================================================
       * TypeDescriptor
       * ==================================================================================================================================================
       */

      private static ITypeDescriptor _typeDescriptor = null;
      // ReSharper disable once RedundantNameQualifier
      /// <undoc />
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The field is set first so the self-reference below returns this partly built
               // instance.
               _typeDescriptor = new TypeDescriptor(typeof(ISovdGatewayLocalEndpointTcpConfig));
               _typeDescriptor.XsdName = "ISovdGatewayLocalEndpointTcpConfig";
               _typeDescriptor.QualifiedName = "SovdGatewayLocalEndpointTcpConfig";
               _typeDescriptor.Description = @"This meta-class provides the ability to define the TCP configuration of a local endpoint for external communication of an SOVD gateway.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "candidate";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // Reading the credentials getter here builds that descriptor if needed. That
               // descriptor contributes the addresses and UDP port, which this type does not
               // redeclare.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISovdGatewayEthernetCredentialsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               // The TCP port is the only property declared here. The address and UDP-port
               // properties belong to the Ethernet credentials descriptor listed above.
               IPropertyDescriptor _TcpPort = _typeDescriptor.PropertyDescriptors.AddNew();
               _TcpPort.Name = "TcpPort";
               _TcpPort.XsdName = "TCP-PORT";
               _TcpPort.QualifiedName = "SovdGatewayLocalEndpointTcpConfig.tcpPort";
               _TcpPort.Description = @"This attribute describes the port number of the port used for TCP communication. [LifeCycleStatus = CANDIDATE!!!]";
               _TcpPort.LowerMultiplicity = 0;
               _TcpPort.UpperMultiplicity = 1;
               _TcpPort.LifeCycleStatus = "candidate";

            }

            return _typeDescriptor;
         }
      }
   }
}
