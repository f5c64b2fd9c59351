/*
 * Builds and caches the descriptor for the choice interface IFieldSenderComSpec_InitValue, which
 * groups the value-specification kinds allowed in a field sender com-spec's initial value. It
 * defines no properties of its own. It only records names, description, the interface flag, status
 * and realized interfaces, including the base value-specification and variation-point descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	public class IFieldSenderComSpec_InitValueHelper {
		
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFieldSenderComSpec_InitValue));
					_typeDescriptor.XsdName = @"IFieldSenderComSpec_InitValue";
					_typeDescriptor.QualifiedName = @"IFieldSenderComSpec_InitValue";
					_typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFieldSenderComSpec_InitValueHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					
					
				}
				return _typeDescriptor;
			}
		}
	}
}
