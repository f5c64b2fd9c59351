/*
 * Builds the metadata descriptor for IFieldSenderComSpec on first read and caches it, realizing
 * the sender and provided-port com-spec interfaces. Its one property, InitValue, is optional and
 * single-valued. It nonetheless accepts any of twelve value-specification kinds, each attached as
 * its own type descriptor. Reading this property the first time forces all twelve
 * value-specification helpers to build their descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	public class IFieldSenderComSpecHelper {
		
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFieldSenderComSpec));
					_typeDescriptor.XsdName = @"IFieldSenderComSpec";
					_typeDescriptor.QualifiedName = @"FieldSenderComSpec";
					_typeDescriptor.Description = @"Port specific communication attributes for a Field that is defined in a ServiceInterface.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFieldSenderComSpecHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderComSpecHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPPortComSpecHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					
					
					// The twelve TypeDescriptors added below form the set of types allowed for
					// InitValue. They match the element types named in
					// IFieldSenderComSpec_InitValueHelper's description.
					IPropertyDescriptor pInitValue = _typeDescriptor.PropertyDescriptors.AddNew();
					pInitValue.Name = @"InitValue";
					pInitValue.XsdName = @"INIT-VALUE";
					pInitValue.QualifiedName = @"FieldSenderComSpec.initValue";
					pInitValue.Description = @"Initial value for a Field that is set before the ServiceInterface is offered. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
					pInitValue.TypeDescriptors.Add(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
					pInitValue.TypeDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
					pInitValue.TypeDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor);
					pInitValue.TypeDescriptors.Add(IArrayValueSpecificationHelper.TypeDescriptor);
					pInitValue.TypeDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor);
					pInitValue.TypeDescriptors.Add(IConstantReferenceHelper.TypeDescriptor);
					pInitValue.TypeDescriptors.Add(INotAvailableValueSpecificationHelper.TypeDescriptor);
					pInitValue.TypeDescriptors.Add(INumericalRuleBasedValueSpecificationHelper.TypeDescriptor);
					pInitValue.TypeDescriptors.Add(INumericalValueSpecificationHelper.TypeDescriptor);
					pInitValue.TypeDescriptors.Add(IRecordValueSpecificationHelper.TypeDescriptor);
					pInitValue.TypeDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor);
					pInitValue.TypeDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);
					// Although twelve types are allowed, lower 0 and upper 1 mean at most one
					// value is held, of whichever kind.
					pInitValue.LowerMultiplicity = 0;
					pInitValue.UpperMultiplicity = 1;
					pInitValue.LifeCycleStatus = @"valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
