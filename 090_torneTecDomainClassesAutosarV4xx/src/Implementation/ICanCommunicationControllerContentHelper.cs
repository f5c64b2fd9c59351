/*
 * Lazily creates and caches the metadata descriptor for the ICanCommunicationControllerContent
 * interface. Its realized interfaces are itself, the ICanCommunicationControllerConditional
 * descriptor and the same four further interfaces that descriptor lists. It defines no property
 * descriptors. The one instance lives in a static field and is returned unchanged on every later
 * read.
 */
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This element was generated/modified due to an atpVariation stereotype.
   /// </summary>
   public class ICanCommunicationControllerContentHelper
   {
      /// <summary>
      /// Null until TypeDescriptor is first read; afterwards the one shared descriptor.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Assigning the field first lets the recursive self-reference below return this object
            // instead of looping.
            if (_typeDescriptor == null)
            {
               // Initializing type descriptor
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICanCommunicationControllerContent));
               _typeDescriptor.XsdName = "ICanCommunicationControllerContent";
               _typeDescriptor.QualifiedName = "CanCommunicationControllerContent";
               _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               
			   // Returns the partly built descriptor itself, so the type appears in its own list.
			   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICanCommunicationControllerContentHelper.TypeDescriptor);
					// Reading ICanCommunicationControllerConditionalHelper.TypeDescriptor builds
					// that descriptor on first use; it does not read this helper, so no cycle
					// forms between the two.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICanCommunicationControllerConditionalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractCanCommunicationControllerContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationControllerContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
				 
			   
            }
            // Every read after the first returns the cached descriptor.
            return _typeDescriptor;
         }
      }
   }
}
