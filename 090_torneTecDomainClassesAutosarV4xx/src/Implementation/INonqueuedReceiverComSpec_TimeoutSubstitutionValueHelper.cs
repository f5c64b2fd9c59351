/*
 * Builds and caches the descriptor for INonqueuedReceiverComSpec_TimeoutSubstitutionValue, a
 * choice interface over the twelve value-specification kinds named in its description. The getter
 * creates the descriptor on the first read, records its names and four realized interfaces, and
 * adds no property descriptors. Every later read returns that same instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	///   Helper class that contains all relevant property descriptors for modeling
	///   interface <see cref="INonqueuedReceiverComSpec_TimeoutSubstitutionValue"/>.
	/// </summary>
	public class INonqueuedReceiverComSpec_TimeoutSubstitutionValueHelper
	{
		/// <summary>
		/// Cached descriptor. It is null before the first read of TypeDescriptor and unchanged
		/// after it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor; 

		/// <summary> 
		///   Provides the interface descriptor of the class
		///   <see cref="INonqueuedReceiverComSpec_TimeoutSubstitutionValue"/>.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (INonqueuedReceiverComSpec_TimeoutSubstitutionValue));
					_typeDescriptor.XsdName = "INonqueuedReceiverComSpec_TimeoutSubstitutionValue";
					// QualifiedName keeps the full interface name, including the leading "I",
					// matching XsdName.
					_typeDescriptor.QualifiedName = "INonqueuedReceiverComSpec_TimeoutSubstitutionValue";
					_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Because the field was assigned above, this read of TypeDescriptor returns
					// the half-built instance instead of re-entering the build.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
