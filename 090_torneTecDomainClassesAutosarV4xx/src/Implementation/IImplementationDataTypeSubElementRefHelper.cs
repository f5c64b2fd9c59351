/*
 * Lazily builds and caches the metadata descriptor for the sub-element reference interface tied to
 * implementation data types. It realizes itself, the general sub-element reference interface, the
 * base object interface and the variation-point interface. It then declares two optional
 * properties: one typed by the variable instance-reference descriptor and one by the parameter
 * instance-reference descriptor. Both property types come from other helpers' TypeDescriptor
 * getters, which build their own descriptors on first read.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IImplementationDataTypeSubElementRefHelper 
   {
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
             // The field is null only before the first read; the build below runs then, and later
             // reads return the cached object.
             if ( (object)(_typeDescriptor) == null ) 
             {
                 // Assigned before any add, so the self-read among the realized interfaces gets
                 // this partly built object instead of recursing.
                 _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof(torneTec.DomainClasses.Autosar.V4xx.IImplementationDataTypeSubElementRef) );
                 _typeDescriptor.XsdName = "IImplementationDataTypeSubElementRef";
                 _typeDescriptor.QualifiedName = "ImplementationDataTypeSubElementRef";
                 _typeDescriptor.Description = "This meta-class represents the specialization of SubElementMapping with respect to ImplementationDataTypes.";
                 _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                 _typeDescriptor.LifeCycleStatus = "valid";
                 _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
                 _typeDescriptor.RealizedInterfaceDescriptors.Add( ISubElementRefHelper.TypeDescriptor );
                 _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
                 // IHasVariationPoint is added last, after the base object interface, so it sits
                 // at the end of the realized-interface list.
                 _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
                 // Add PropertyDescriptor 'ImplementationDataTypeElement'
                 torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "ImplementationDataTypeElement";
                 propertyDescriptor.XsdName = "IMPLEMENTATION-DATA-TYPE-ELEMENT";
                 propertyDescriptor.QualifiedName = "ImplementationDataTypeSubElementRef.implementationDataTypeElement";
                 propertyDescriptor.Description = "This represents the referenced implementationDataTypeElement.";
                 // Only the variable instance-reference descriptor is listed as this property's
                 // type.
                 propertyDescriptor.TypeDescriptors.Add( GalroDorVariableInImplementationDataInstanceRefHelper.TypeDescriptor );
                 propertyDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
                 propertyDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
                 propertyDescriptor.LifeCycleStatus = "valid";
                 // Add PropertyDescriptor 'ParameterImplementationDataTypeElement'
                 torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor30 = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor30.Name = "ParameterImplementationDataTypeElement";
                 propertyDescriptor30.XsdName = "PARAMETER-IMPLEMENTATION-DATA-TYPE-ELEMENT";
                 propertyDescriptor30.QualifiedName = "ImplementationDataTypeSubElementRef.parameterImplementationDataTypeElement";
                 propertyDescriptor30.Description = "This represents the referenced ImplementationDataTypeElement.";
                 // The parameter counterpart uses the parameter instance-reference descriptor
                 // instead; its other settings mirror the property above.
                 propertyDescriptor30.TypeDescriptors.Add( GalroDorParameterInImplementationDataInstanceRefHelper.TypeDescriptor );
                 propertyDescriptor30.LowerMultiplicity = new System.Nullable<int>(0);
                 propertyDescriptor30.UpperMultiplicity = new System.Nullable<int>(1);
                 propertyDescriptor30.LifeCycleStatus = "valid";
             }
             return _typeDescriptor;
         }
      }
      public IImplementationDataTypeSubElementRefHelper()
      {
      }
   }
}
