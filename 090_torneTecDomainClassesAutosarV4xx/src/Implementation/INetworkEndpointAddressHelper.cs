/*
 * Lazily builds and caches the descriptor for the network endpoint address interface. It defines
 * no properties and realizes only itself and the Foundation object interface.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;




namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class INetworkEndpointAddressHelper
   {
   
   
      /// <summary>
      /// Null until first read; then reused for every caller.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
   
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Assigned before the list is filled, so the self-reference below returns this
               // object.
               _typeDescriptor = new TypeDescriptor(typeof(INetworkEndpointAddress));
               _typeDescriptor.XsdName = "INetworkEndpointAddress";
               _typeDescriptor.QualifiedName = "NetworkEndpointAddress";
               _typeDescriptor.Description = "To build a valid network endpoint address there has to be either one MAC multicast group reference or an ipv4 configuration or an ipv6 configuration.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               
               // The self-entry reads the field set just above; the Foundation entry comes from
               // that helper's own cache.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(INetworkEndpointAddressHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               
            }
            return _typeDescriptor;
         }
      }
   }
}
