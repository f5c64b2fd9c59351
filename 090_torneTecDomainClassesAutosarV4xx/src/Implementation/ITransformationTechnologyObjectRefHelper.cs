/*
 * Describes the object-reference interface whose only valid target is a TransformationTechnology.
 * The descriptor is built once on first access, realizes four interface descriptors with itself
 * first, and has one required property, Dest.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   
   
   /// <summary>
   /// Interface for object reference. Valid target types are:     TransformationTechnology
   /// </summary>
   public class ITransformationTechnologyObjectRefHelper
   {
      
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if ((_typeDescriptor == null))
            {
               // Stored in the field first, so the self-reference on the next lines returns this
               // object instead of recursing.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ITransformationTechnologyObjectRef));
               _typeDescriptor.XsdName = "ITransformationTechnologyObjectRef";
               _typeDescriptor.QualifiedName = "TransformationTechnologyRef";
               _typeDescriptor.Description = "Interface for object reference. Valid target types are:     TransformationTechnology";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITransformationTechnologyObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor Dest = _typeDescriptor.PropertyDescriptors.AddNew();
               Dest.Name = "Dest";
               // Unlike the properties in the other descriptors, Dest gets no QualifiedName here.
               Dest.XsdName = "DEST";
               Dest.Description = "Attribute DEST.";
               // This links the reference type to the target type described by
               // ITransformationTechnologyHelper.
               Dest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITransformationTechnologyHelper.TypeDescriptor);
               // Lower and upper multiplicity are both 1, so Dest is mandatory and single-valued.
               Dest.LowerMultiplicity = 1;
               Dest.UpperMultiplicity = 1;
               Dest.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}
