/*
 * Builds a metadata description of the ITransformationPropsToServiceInterfaceElementMapping
 * interface on first request and keeps it in a static field for every later read. The getter
 * creates a TypeDescriptor for the interface type and fills in its names, description and status.
 * It then lists the descriptors of the interfaces it realizes and appends eight property
 * descriptors, one per reference role. Each property descriptor is linked to the TypeDescriptor
 * read from another helper class, so this getter depends on those helpers. Once the field is set
 * it is never reassigned, so callers share one instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   
   
   /// <summary>
   /// This meta-class represents the ability to associate a ServiceInterface element with TransformationProps. The referenced elements of the Service Interface will be serialized according to the settings defined in the TransformationProps.
   /// </summary>
   public class ITransformationPropsToServiceInterfaceElementMappingHelper
   {
      
      /// <summary>
      /// Cached descriptor; null until the getter below runs for the first time, and set only
      /// inside that getter's null check.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      
      /// <summary>
      /// Entry point used by other helpers and callers, for example when another descriptor lists
      /// this one as a realized interface or as a property's target type.
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Lazy build: the first read finds null and runs the whole block, while later reads
            // skip straight to the return.
            if ((_typeDescriptor == null))
            {
               // The new descriptor is stored in the field before anything is filled in. The order
               // matters because a later line reads this same TypeDescriptor property again. Since
               // the field is already non-null, that nested read returns the partly built object
               // instead of entering this block again and recursing without end.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ITransformationPropsToServiceInterfaceElementMapping));
               _typeDescriptor.XsdName = "ITransformationPropsToServiceInterfaceElementMapping";
               // XsdName keeps the interface name with its leading I, while QualifiedName drops
               // it; the property QualifiedNames below build on this shorter name, as in
               // TransformationPropsToServiceInterfaceElementMapping.event.
               _typeDescriptor.QualifiedName = "TransformationPropsToServiceInterfaceElementMapping";
               _typeDescriptor.Description = "This meta-class represents the ability to associate a ServiceInterface element with TransformationProps. The referenced elements of the Service Interface will be serialized according to the settings defined in the TransformationProps.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Reads this class's own TypeDescriptor, which at this point returns the object
               // being built, so the descriptor lists itself first among its twelve realized
               // interface descriptors.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITransformationPropsToServiceInterfaceElementMappingHelper.TypeDescriptor);
               // The remaining eleven entries come from other helper classes, each through its
               // static TypeDescriptor property.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDesignElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
               // AddNew appends a fresh property descriptor to this type's list and returns it for
               // filling in, so the properties appear in the order of these calls.
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor EventRefs = _typeDescriptor.PropertyDescriptors.AddNew();
               EventRefs.Name = "EventRefs";
               EventRefs.XsdName = "EVENT-REFS";
               // Name uses the plural C# member name, while QualifiedName uses the singular role
               // name after the type's qualified name, here event.
               EventRefs.QualifiedName = "TransformationPropsToServiceInterfaceElementMapping.event";
               EventRefs.Description = "This represents the reference to one or several events of one ServiceInterface.";
               EventRefs.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
               // A lower multiplicity of 0 makes the reference list optional; every property in
               // this descriptor starts at 0.
               EventRefs.LowerMultiplicity = 0;
               // 2147483647 is int.MaxValue, the largest bound the field can hold, so the number
               // of event references is in effect unlimited.
               EventRefs.UpperMultiplicity = 2147483647;
               EventRefs.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor FieldRefs = _typeDescriptor.PropertyDescriptors.AddNew();
               FieldRefs.Name = "FieldRefs";
               FieldRefs.XsdName = "FIELD-REFS";
               FieldRefs.QualifiedName = "TransformationPropsToServiceInterfaceElementMapping.field";
               FieldRefs.Description = "This represents the reference to one or several fields of one ServiceInterface.";
               FieldRefs.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFieldObjectRefHelper.TypeDescriptor);
               FieldRefs.LowerMultiplicity = 0;
               FieldRefs.UpperMultiplicity = 2147483647;
               FieldRefs.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor MethodCallRefs = _typeDescriptor.PropertyDescriptors.AddNew();
               MethodCallRefs.Name = "MethodCallRefs";
               MethodCallRefs.XsdName = "METHOD-CALL-REFS";
               MethodCallRefs.QualifiedName = "TransformationPropsToServiceInterfaceElementMapping.methodCall";
               MethodCallRefs.Description = "This represents the reference to one or several method calls of one ServiceInterface.";
               // MethodCallRefs, MethodRefs and MethodReturnRefs all target the same
               // IClientServerOperationObjectRefHelper descriptor and differ only in their names,
               // descriptions and status.
               MethodCallRefs.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IClientServerOperationObjectRefHelper.TypeDescriptor);
               MethodCallRefs.LowerMultiplicity = 0;
               MethodCallRefs.UpperMultiplicity = 2147483647;
               MethodCallRefs.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor MethodRefs = _typeDescriptor.PropertyDescriptors.AddNew();
               MethodRefs.Name = "MethodRefs";
               MethodRefs.XsdName = "METHOD-REFS";
               MethodRefs.QualifiedName = "TransformationPropsToServiceInterfaceElementMapping.method";
               MethodRefs.Description = "This represents the reference to one or several methods of one ServiceInterface. [LifeCycleStatus = REMOVED!!!]";
               MethodRefs.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IClientServerOperationObjectRefHelper.TypeDescriptor);
               MethodRefs.LowerMultiplicity = 0;
               MethodRefs.UpperMultiplicity = 2147483647;
               // MethodRefs is still registered like the others, but its status is "removed"
               // instead of "valid", matching the note in its description.
               MethodRefs.LifeCycleStatus = "removed";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor MethodReturnRefs = _typeDescriptor.PropertyDescriptors.AddNew();
               MethodReturnRefs.Name = "MethodReturnRefs";
               MethodReturnRefs.XsdName = "METHOD-RETURN-REFS";
               MethodReturnRefs.QualifiedName = "TransformationPropsToServiceInterfaceElementMapping.methodReturn";
               MethodReturnRefs.Description = "This represents the reference to one or several method return of one ServiceInterface.";
               MethodReturnRefs.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IClientServerOperationObjectRefHelper.TypeDescriptor);
               MethodReturnRefs.LowerMultiplicity = 0;
               MethodReturnRefs.UpperMultiplicity = 2147483647;
               MethodReturnRefs.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor TlvDataIdDefinitionRefs = _typeDescriptor.PropertyDescriptors.AddNew();
               TlvDataIdDefinitionRefs.Name = "TlvDataIdDefinitionRefs";
               TlvDataIdDefinitionRefs.XsdName = "TLV-DATA-ID-DEFINITION-REFS";
               TlvDataIdDefinitionRefs.QualifiedName = "TransformationPropsToServiceInterfaceElementMapping.tlvDataIdDefinition";
               TlvDataIdDefinitionRefs.Description = "This reference identifies the TlvDataIdDefinitions relevant for the enclosing TransformationPropsToServiceInterfaceMapping.";
               // The target type here is the TLV data-id definition set reference, although the
               // property is named after the single definitions.
               TlvDataIdDefinitionRefs.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITlvDataIdDefinitionSetObjectRefHelper.TypeDescriptor);
               TlvDataIdDefinitionRefs.LowerMultiplicity = 0;
               TlvDataIdDefinitionRefs.UpperMultiplicity = 2147483647;
               TlvDataIdDefinitionRefs.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor TransformationPropsRef = _typeDescriptor.PropertyDescriptors.AddNew();
               TransformationPropsRef.Name = "TransformationPropsRef";
               TransformationPropsRef.XsdName = "TRANSFORMATION-PROPS-REF";
               TransformationPropsRef.QualifiedName = "TransformationPropsToServiceInterfaceElementMapping.transformationProps";
               TransformationPropsRef.Description = "This represents the reference to the applicable Serialization properties.";
               TransformationPropsRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITransformationPropsObjectRefHelper.TypeDescriptor);
               TransformationPropsRef.LowerMultiplicity = 0;
               // Upper multiplicity 1 with lower 0 makes TransformationPropsRef the only single,
               // optional reference in this descriptor; all the others allow up to int.MaxValue
               // entries.
               TransformationPropsRef.UpperMultiplicity = 1;
               TransformationPropsRef.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor TriggerRefs = _typeDescriptor.PropertyDescriptors.AddNew();
               TriggerRefs.Name = "TriggerRefs";
               TriggerRefs.XsdName = "TRIGGER-REFS";
               TriggerRefs.QualifiedName = "TransformationPropsToServiceInterfaceElementMapping.trigger";
               TriggerRefs.Description = "This represents the reference to one or several triggers of one ServiceInterface.";
               TriggerRefs.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITriggerObjectRefHelper.TypeDescriptor);
               TriggerRefs.LowerMultiplicity = 0;
               TriggerRefs.UpperMultiplicity = 2147483647;
               TriggerRefs.LifeCycleStatus = "valid";
            }
            // Returns the cached descriptor, whether it was built in this call or in an earlier
            // one.
            return _typeDescriptor;
         }
      }
   }
}
