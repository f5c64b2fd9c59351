/*
 * Lazily creates and caches the metadata descriptor for the ICanClusterConditional interface. It
 * sets the descriptor's names, description, interface flag and status, and lists five realized
 * interface descriptors, counting itself. It defines no property descriptors. The single instance
 * is stored in a static field and reused on every later read.
 */
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This element was generated/modified due to an atpVariation stereotype.
   /// </summary>
   public class ICanClusterConditionalHelper
   {
      /// <summary>
      /// Null until the first read of TypeDescriptor; afterwards holds the shared descriptor.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Assigning the field before filling the interface list makes the self-reference below
            // return the partly built object.
            if (_typeDescriptor == null)
            {
               // Initializing type descriptor
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICanClusterConditional));
               _typeDescriptor.XsdName = "ICanClusterConditional";
               _typeDescriptor.QualifiedName = "CanClusterConditional";
               _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               
			   // Returns this same descriptor, not a new one, because _typeDescriptor is already
			   // non-null.
			   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICanClusterConditionalHelper.TypeDescriptor);
					// Each of the following reads may build the other helper's descriptor on first
					// use.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractCanClusterContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationClusterContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
				 
			   
            }
            return _typeDescriptor;
         }
      }
   }
}
