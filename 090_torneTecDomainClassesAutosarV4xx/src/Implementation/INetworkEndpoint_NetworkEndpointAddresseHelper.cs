/*
 * Lazily builds and caches the descriptor for the item interface of a network endpoint's address
 * choice collection. Its description names three allowed configuration types. It has no properties
 * and realizes itself, the network endpoint address interface and the Foundation object interface.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;




namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class INetworkEndpoint_NetworkEndpointAddresseHelper
   {
   
   
      /// <summary>
      /// Null until the first read; later reads return the same instance.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
   
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The field is set first so the self-entry in the list does not trigger another
               // build.
               _typeDescriptor = new TypeDescriptor(typeof(INetworkEndpoint_NetworkEndpointAddresse));
               _typeDescriptor.XsdName = "INetworkEndpoint_NetworkEndpointAddresse";
               // As with the other choice-item descriptor, QualifiedName repeats the interface
               // name rather than a shorter model name.
               _typeDescriptor.QualifiedName = "INetworkEndpoint_NetworkEndpointAddresse";
               _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     Ipv4Configuration     Ipv6Configuration     MacMulticastConfiguration";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               
               _typeDescriptor.RealizedInterfaceDescriptors.Add(INetworkEndpoint_NetworkEndpointAddresseHelper.TypeDescriptor);
               // Adding the network endpoint address descriptor links this item interface to that
               // address interface. That read builds the address helper's cached descriptor if it
               // does not exist yet.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(INetworkEndpointAddressHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               
            }
            return _typeDescriptor;
         }
      }
   }
}
