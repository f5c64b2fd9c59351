/*
 * Builds the metadata descriptor for IFieldMapping on first read and caches it in the static
 * field. Its realized interfaces start at IIdentifiable, without the data-prototype chain that
 * IField lists. All four properties are optional and single-valued: the mapped field, the getter
 * operation, the notifier data element and the setter operation. Getter and setter both use the
 * client-server-operation reference descriptor, so the two differ only in name, XML name,
 * qualified name and description.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	public class IFieldMappingHelper {
		
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFieldMapping));
					_typeDescriptor.XsdName = @"IFieldMapping";
					_typeDescriptor.QualifiedName = @"FieldMapping";
					_typeDescriptor.Description = @"Mapping of a Field that is located in a ServiceInterface to ClientServerOperations that represent the getter and setter methods and to a VariableDataPrototype that represents the notifier in the Field.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// Self-registration works because the field was assigned one line earlier, so
					// this nested read returns the same object rather than recursing.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFieldMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					
					
					// Shares IFieldObjectRefHelper with FieldInExecutableInstanceRef.targetField.
					// Both properties therefore hold the same cached descriptor object as their
					// allowed type.
					IPropertyDescriptor pFieldRef = _typeDescriptor.PropertyDescriptors.AddNew();
					pFieldRef.Name = @"FieldRef";
					pFieldRef.XsdName = @"FIELD-REF";
					pFieldRef.QualifiedName = @"FieldMapping.field";
					pFieldRef.Description = @"Reference to a field that is located in a ServiceInterface.";
					pFieldRef.TypeDescriptors.Add(IFieldObjectRefHelper.TypeDescriptor);
					pFieldRef.LowerMultiplicity = 0;
					pFieldRef.UpperMultiplicity = 1;
					pFieldRef.LifeCycleStatus = @"valid";
					// Typed by IClientServerOperationObjectRefHelper, the same descriptor the
					// setter property uses further down. Only the names and description tell the
					// getter and setter apart.
					IPropertyDescriptor pGetterOperationRef = _typeDescriptor.PropertyDescriptors.AddNew();
					pGetterOperationRef.Name = @"GetterOperationRef";
					pGetterOperationRef.XsdName = @"GETTER-OPERATION-REF";
					pGetterOperationRef.QualifiedName = @"FieldMapping.getterOperation";
					pGetterOperationRef.Description = @"Reference to a ClientServerOperation that represents the getter Method in the Field.";
					pGetterOperationRef.TypeDescriptors.Add(IClientServerOperationObjectRefHelper.TypeDescriptor);
					pGetterOperationRef.LowerMultiplicity = 0;
					pGetterOperationRef.UpperMultiplicity = 1;
					pGetterOperationRef.LifeCycleStatus = @"valid";
					// The notifier is the only property here typed by a variable-data-prototype
					// reference rather than an operation or field reference.
					IPropertyDescriptor pNotifierDataElementRef = _typeDescriptor.PropertyDescriptors.AddNew();
					pNotifierDataElementRef.Name = @"NotifierDataElementRef";
					pNotifierDataElementRef.XsdName = @"NOTIFIER-DATA-ELEMENT-REF";
					pNotifierDataElementRef.QualifiedName = @"FieldMapping.notifierDataElement";
					pNotifierDataElementRef.Description = @"Reference to a VariableDataPrototype that represents the notifier in the Field.";
					pNotifierDataElementRef.TypeDescriptors.Add(IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
					pNotifierDataElementRef.LowerMultiplicity = 0;
					pNotifierDataElementRef.UpperMultiplicity = 1;
					pNotifierDataElementRef.LifeCycleStatus = @"valid";
					// Same type and multiplicity as the getter: an optional single
					// client-server-operation reference.
					IPropertyDescriptor pSetterOperationRef = _typeDescriptor.PropertyDescriptors.AddNew();
					pSetterOperationRef.Name = @"SetterOperationRef";
					pSetterOperationRef.XsdName = @"SETTER-OPERATION-REF";
					pSetterOperationRef.QualifiedName = @"FieldMapping.setterOperation";
					pSetterOperationRef.Description = @"Reference to a ClientServerOperation that represents the setter Method in the Field.";
					pSetterOperationRef.TypeDescriptors.Add(IClientServerOperationObjectRefHelper.TypeDescriptor);
					pSetterOperationRef.LowerMultiplicity = 0;
					pSetterOperationRef.UpperMultiplicity = 1;
					pSetterOperationRef.LifeCycleStatus = @"valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
