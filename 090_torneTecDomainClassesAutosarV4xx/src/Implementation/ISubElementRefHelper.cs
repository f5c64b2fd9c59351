/*
 * Builds and caches the metadata descriptor for ISubElementRef on first request. The descriptor
 * has no property descriptors of its own and only records names, description and the interfaces it
 * realizes.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Defines a typed Helper containing all meta-attributes of ISubElementRef 
   /// </summary>
   public class ISubElementRefHelper
   {
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
      /// <summary>
      /// Defines all meta-attributes of ISubElementRef
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
         get {
            if (null == _typeDescriptor)
            {
               // The new descriptor is stored before it is filled, so the self-reference below
               // returns this same instance rather than re-entering construction.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.ISubElementRef));
               _typeDescriptor.XsdName = "ISubElementRef";
               _typeDescriptor.QualifiedName = "SubElementRef";
               _typeDescriptor.Description = "This meta-class provides the ability to reference elements of composite data type.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISubElementRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // Three realized interfaces are recorded: itself, the base object interface and the
               // variation-point interface.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }
   }
}
