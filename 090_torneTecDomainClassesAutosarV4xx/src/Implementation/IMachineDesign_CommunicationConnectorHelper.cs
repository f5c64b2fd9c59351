/*
 * Builds and caches the descriptor for the choice-item interface
 * IMachineDesign_CommunicationConnector on first request. It adds no property descriptors. It only
 * records eight realized interfaces: itself, the communication-connector interface, and the
 * identifiable, referrable, object and variation-point base interfaces. The six connector kinds
 * named in the description are not linked from this descriptor.
 */
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   ///<summary>
   ///Helper class for interface  IMachineDesign_CommunicationConnector.
   ///</summary>
   public class IMachineDesign_CommunicationConnectorHelper
   {
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if( _typeDescriptor == null)
            {
               // The field is set before the adds, so the self-reference returns this instance
               // rather than building again.
               _typeDescriptor = new TypeDescriptor( typeof( IMachineDesign_CommunicationConnector));
               _typeDescriptor.XsdName = "IMachineDesign_CommunicationConnector";
               _typeDescriptor.QualifiedName = "IMachineDesign_CommunicationConnector";
               _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     CanCommunicationConnector     EthernetCommunicationConnector     FlexrayCommunicationConnector     LinCommunicationConnector     TtcanCommunicationConnector     UserDefinedCommunicationConnector";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // This returns the half-built instance, so the descriptor appears first among its
               // own realized interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor);
               // Each entry from here on is fetched through another helper's static getter, so
               // those descriptors are obtained during this build.
               _typeDescriptor.RealizedInterfaceDescriptors.Add( ICommunicationConnectorHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }
   }
}
