/*
 * Lazily creates and caches the metadata descriptor for the ICanCommunicationControllerConditional
 * interface. It sets names, description, interface flag and status, and lists five realized
 * interface descriptors, counting itself. It defines no property descriptors. The single instance
 * is held in a static field and returned on each later read.
 */
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This element was generated/modified due to an atpVariation stereotype.
   /// </summary>
   public class ICanCommunicationControllerConditionalHelper
   {
      /// <summary>
      /// Null until the first read of TypeDescriptor, then holds the shared descriptor.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The field is assigned before the interface list is filled, which keeps the
            // self-reference below from recursing.
            if (_typeDescriptor == null)
            {
               // Initializing type descriptor
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICanCommunicationControllerConditional));
               _typeDescriptor.XsdName = "ICanCommunicationControllerConditional";
               _typeDescriptor.QualifiedName = "CanCommunicationControllerConditional";
               _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               
			   // Returns the descriptor under construction because the field is already non-null.
			   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICanCommunicationControllerConditionalHelper.TypeDescriptor);
					// Each helper read below may build that helper's descriptor the first time it
					// is used.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractCanCommunicationControllerContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationControllerContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
				 
			   
            }
            return _typeDescriptor;
         }
      }
   }
}
