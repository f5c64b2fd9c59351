/*
 * Describes the interface shared by the elements of the transformation-description choice
 * collection. It is built lazily and cached like the other helpers. It realizes five interface
 * descriptors with itself first and adds no property descriptors, so it serves only as a common
 * type for the choice.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   
   
   /// <summary>
   /// Interface for the elements in a choice collection. Valid element types are:     EndToEndTransformationDescription     SomeipTransformationDescription     UserDefinedTransformationDescription
   /// </summary>
   public class ITransformationTechnology_TransformationDescriptionHelper
   {
      
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if ((_typeDescriptor == null))
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ITransformationTechnology_TransformationDescription));
               _typeDescriptor.XsdName = "ITransformationTechnology_TransformationDescription";
               _typeDescriptor.QualifiedName = "ITransformationTechnology_TransformationDescription";
               _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     EndToEndTransformationDescription     SomeipTransformationDescription     UserDefinedTransformationDescription";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Reads the property being defined. Because the field was assigned just above, this
               // returns the partly built descriptor, which is added as its own first realized
               // interface.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITransformationTechnology_TransformationDescriptionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITransformationDescriptionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDescribableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // The block ends after the realized interfaces; no property descriptors are added
               // for this type.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }
   }
}
