/*
 * Lazily builds and caches the metadata descriptor for an instance reference that locates one
 * implementation data type element within a parameter data prototype. It declares a ContextRef
 * property typed by the parameter data prototype reference descriptor and a TargetRef property
 * typed by the abstract implementation data type element reference descriptor, both optional and
 * single-valued. Its realized-interface list is short: only itself and the base object interface,
 * with none of the instance-reference bases, as its own description text explains.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IImplementationElementInParameterInstanceRefHelper 
   {
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
             // The cast to object keeps the null check a plain reference comparison; only the
             // first read runs the build.
             if ( (object)(_typeDescriptor) == null ) 
             {
                 // Set before any add, so the self-read among the realized interfaces returns this
                 // object instead of starting the build again.
                 _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof(torneTec.DomainClasses.Autosar.V4xx.IImplementationElementInParameterInstanceRef) );
                 _typeDescriptor.XsdName = "IImplementationElementInParameterInstanceRef";
                 _typeDescriptor.QualifiedName = "ImplementationElementInParameterInstanceRef";
                 // The inner quotes are escaped so that the whole passage stays one string
                 // literal, which becomes the descriptor's description.
                 _typeDescriptor.Description = "Describes a reference to a particular ImplementationDataTypeElement instance in the context of a given ParameterDataPrototype. Thus it refers to a particular element in the implementation description of a software data structure. Use Case: The RTE generator publishes its generated structure of calibration parameters in its BSW module description using the \"constantMemory\" role of ParameterDataPrototypes. Each ParameterDataPrototype describes a group of single calibration parameters. In order to point to these single parameters, this \"instance ref\" is needed. Note that this class follows the pattern of an InstanceRef but is not implemented based on the abstract classes because the ImplementationDataType isnt either, especially because ImplementationDataTypeElement isnt derived from AtpPrototype.";
                 _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                 _typeDescriptor.LifeCycleStatus = "valid";
                 _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
                 // Only these two interfaces are realized, far fewer than
                 // IImplementationDataTypeHelper lists.
                 _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
                 // Add PropertyDescriptor 'ContextRef'
                 torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "ContextRef";
                 propertyDescriptor.XsdName = "CONTEXT-REF";
                 propertyDescriptor.QualifiedName = "ImplementationElementInParameterInstanceRef.context";
                 propertyDescriptor.Description = "The context for the referred element.";
                 // The context's type comes from the parameter data prototype reference helper,
                 // whose descriptor is built on first read.
                 propertyDescriptor.TypeDescriptors.Add( IParameterDataPrototypeObjectRefHelper.TypeDescriptor );
                 propertyDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
                 propertyDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
                 propertyDescriptor.LifeCycleStatus = "valid";
                 // Add PropertyDescriptor 'TargetRef'
                 torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor31 = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor31.Name = "TargetRef";
                 propertyDescriptor31.XsdName = "TARGET-REF";
                 propertyDescriptor31.QualifiedName = "ImplementationElementInParameterInstanceRef.target";
                 propertyDescriptor31.Description = "The referred data element.";
                 // The target's type is the abstract element reference descriptor rather than the
                 // descriptor of a concrete element.
                 propertyDescriptor31.TypeDescriptors.Add( IAbstractImplementationDataTypeElementObjectRefHelper.TypeDescriptor );
                 propertyDescriptor31.LowerMultiplicity = new System.Nullable<int>(0);
                 propertyDescriptor31.UpperMultiplicity = new System.Nullable<int>(1);
                 propertyDescriptor31.LifeCycleStatus = "valid";
             }
             return _typeDescriptor;
         }
      }
      /// <summary>
      /// Holds no instance state; callers use the static TypeDescriptor property.
      /// </summary>
      public IImplementationElementInParameterInstanceRefHelper()
      {
      }
   }
}
