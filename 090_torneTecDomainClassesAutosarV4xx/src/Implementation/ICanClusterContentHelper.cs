/*
 * Lazily creates and caches the metadata descriptor for the ICanClusterContent interface. The
 * descriptor lists as realized interfaces itself, the ICanClusterConditional descriptor and the
 * same four further interfaces that ICanClusterConditional lists. It defines no property
 * descriptors. The one instance lives in a static field and is handed back on each later read.
 */
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This element was generated/modified due to an atpVariation stereotype.
   /// </summary>
   public class ICanClusterContentHelper
   {
      /// <summary>
      /// Stays null until TypeDescriptor is first read, then holds the shared descriptor.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The field is set before the realized interfaces are added, so the self-reference
            // below resolves to this object.
            if (_typeDescriptor == null)
            {
               // Initializing type descriptor
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICanClusterContent));
               _typeDescriptor.XsdName = "ICanClusterContent";
               _typeDescriptor.QualifiedName = "CanClusterContent";
               _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               
			   // With the field already set, this getter call returns the descriptor under
			   // construction, adding the type to its own list.
			   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICanClusterContentHelper.TypeDescriptor);
					// Reading ICanClusterConditionalHelper.TypeDescriptor builds that descriptor
					// on first use; it does not refer back to this helper, so there is no cycle
					// between the two.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICanClusterConditionalHelper.TypeDescriptor);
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
