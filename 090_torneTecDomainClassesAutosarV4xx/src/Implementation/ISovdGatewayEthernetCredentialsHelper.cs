/*
 * Lazily builds, on first read, the metadata record for the ISovdGatewayEthernetCredentials
 * interface, and returns the cached record afterwards. The record realizes only itself and
 * IAutosarObject. It declares three optional single-valued properties: an IPv4 address, an IPv6
 * address and a UDP port. The type and all three properties carry the candidate life-cycle status.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
// ReSharper disable once RedundantNameQualifier
/// <undoc />
   public class ISovdGatewayEthernetCredentialsHelper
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
               // The field is set before any configuration so that the self-reference below
               // returns this partly built instance instead of recursing.
               _typeDescriptor = new TypeDescriptor(typeof(ISovdGatewayEthernetCredentials));
               _typeDescriptor.XsdName = "ISovdGatewayEthernetCredentials";
               _typeDescriptor.QualifiedName = "SovdGatewayEthernetCredentials";
               _typeDescriptor.Description = @"This meta-class represents the ability to define Ethernet credentials for the purpose of connecting a client to an SOVD gateway.";
               _typeDescriptor.IsInterface = true;
               // Candidate status is set on the type and on every property, matching the CANDIDATE
               // suffix in each property description.
               _typeDescriptor.LifeCycleStatus = "candidate";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // Besides itself, only the IAutosarObject descriptor is realized, so this type
               // hangs directly off the common root.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               IPropertyDescriptor _Ipv4Address = _typeDescriptor.PropertyDescriptors.AddNew();
               _Ipv4Address.Name = "Ipv4Address";
               // IPV-4-ADDRESS puts the digit in its own hyphenated segment, so the XML name is
               // not simply the C# name Ipv4Address in upper case.
               _Ipv4Address.XsdName = "IPV-4-ADDRESS";
               _Ipv4Address.QualifiedName = "SovdGatewayEthernetCredentials.ipv4Address";
               _Ipv4Address.Description = @"This attribute represents the IPv4 address for the case that IPv4 is used for communication between the SOVD gateway and a client. [LifeCycleStatus = CANDIDATE!!!]";
               // Both addresses are optional singles, and nothing here requires either one to be
               // present.
               _Ipv4Address.LowerMultiplicity = 0;
               _Ipv4Address.UpperMultiplicity = 1;
               _Ipv4Address.LifeCycleStatus = "candidate";

               IPropertyDescriptor _Ipv6Address = _typeDescriptor.PropertyDescriptors.AddNew();
               _Ipv6Address.Name = "Ipv6Address";
               _Ipv6Address.XsdName = "IPV-6-ADDRESS";
               _Ipv6Address.QualifiedName = "SovdGatewayEthernetCredentials.ipv6Address";
               _Ipv6Address.Description = @"This attribute represents the IPv6 address for the case that IPv6 is used for communication between the SOVD gateway and a client. [LifeCycleStatus = CANDIDATE!!!]";
               _Ipv6Address.LowerMultiplicity = 0;
               _Ipv6Address.UpperMultiplicity = 1;
               _Ipv6Address.LifeCycleStatus = "candidate";

               IPropertyDescriptor _UdpPort = _typeDescriptor.PropertyDescriptors.AddNew();
               _UdpPort.Name = "UdpPort";
               _UdpPort.XsdName = "UDP-PORT";
               _UdpPort.QualifiedName = "SovdGatewayEthernetCredentials.udpPort";
               // The UDP port is declared here, but the TCP port is declared by the local-endpoint
               // TCP config descriptor, which realizes this one.
               _UdpPort.Description = @"This attribute describes the port number of the port used for UDP communication. [LifeCycleStatus = CANDIDATE!!!]";
               _UdpPort.LowerMultiplicity = 0;
               _UdpPort.UpperMultiplicity = 1;
               _UdpPort.LifeCycleStatus = "candidate";

            }

            return _typeDescriptor;
         }
      }
   }
}
