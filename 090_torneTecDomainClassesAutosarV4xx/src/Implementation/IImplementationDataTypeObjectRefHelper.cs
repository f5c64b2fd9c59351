/*
 * Lazily builds and caches the metadata descriptor for a reference interface. Its one property,
 * Dest, points at the implementation data type descriptor from IImplementationDataTypeHelper. The
 * build follows that helper's pattern: assign the static field, record names and status, list the
 * realized reference and object interfaces, then add the property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IImplementationDataTypeObjectRefHelper 
   {
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
             if ( (object)(_typeDescriptor) == null ) 
             {
                 // Assigned before the adds, so the self-read in the realized-interface list
                 // returns this instance rather than starting the build again.
                 _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof(torneTec.DomainClasses.Autosar.V4xx.IImplementationDataTypeObjectRef) );
                 _typeDescriptor.XsdName = "IImplementationDataTypeObjectRef";
                 _typeDescriptor.QualifiedName = "ImplementationDataTypeRef";
                 _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ImplementationDataType";
                 _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                 _typeDescriptor.LifeCycleStatus = "valid";
                 _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
                 _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor );
                 _typeDescriptor.RealizedInterfaceDescriptors.Add( IRefHelper.TypeDescriptor );
                 _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
                 // Add PropertyDescriptor 'Dest'
                 torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 // Unlike the properties in the other helpers, Dest is given no QualifiedName
                 // here.
                 propertyDescriptor.Name = "Dest";
                 propertyDescriptor.XsdName = "DEST";
                 propertyDescriptor.Description = "Attribute DEST.";
                 // Reading IImplementationDataTypeHelper.TypeDescriptor builds that descriptor,
                 // with all its realized interfaces and properties, if it does not exist yet.
                 propertyDescriptor.TypeDescriptors.Add( IImplementationDataTypeHelper.TypeDescriptor );
                 // Lower and upper multiplicity of 1 make Dest required and single-valued.
                 propertyDescriptor.LowerMultiplicity = new System.Nullable<int>(1);
                 propertyDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
                 propertyDescriptor.LifeCycleStatus = "valid";
             }
             return _typeDescriptor;
         }
      }
      public IImplementationDataTypeObjectRefHelper()
      {
      }
   }
}
