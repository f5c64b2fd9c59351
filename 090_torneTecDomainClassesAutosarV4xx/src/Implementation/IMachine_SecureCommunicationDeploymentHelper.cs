/*
 * Builds and caches the descriptor for the choice-item interface
 * IMachine_SecureCommunicationDeployment on first request. It adds no property descriptors. It
 * records seven realized interfaces: itself, the secure-communication-deployment interface, and
 * the identifiable, referrable and object base interfaces. The two deployment kinds are named only
 * in the description.
 */
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   ///<summary>
   ///Helper class for interface  IMachine_SecureCommunicationDeployment.
   ///</summary>
   public class IMachine_SecureCommunicationDeploymentHelper
   {
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if( _typeDescriptor == null)
            {
               // Assigning the field first makes the self-reference below return this instance.
               _typeDescriptor = new TypeDescriptor( typeof( IMachine_SecureCommunicationDeployment));
               _typeDescriptor.XsdName = "IMachine_SecureCommunicationDeployment";
               _typeDescriptor.QualifiedName = "IMachine_SecureCommunicationDeployment";
               _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     SecOcDeployment     TlsDeployment";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // This returns the instance under construction, so the descriptor lists itself
               // first.
               _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( ISecureCommunicationDeploymentHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor);
               // The list ends with the base object descriptor and, as in the module-instantiation
               // descriptor, has no variation-point entry.
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }
   }
}
