/*
 * Builds and caches the descriptor for INonqueuedReceiverComSpec_InitValue, a choice interface
 * whose members are the twelve value-specification kinds named in its description. The descriptor
 * has names, a description and four realized interfaces but no property descriptors. The getter
 * fills it on the first read and returns the same instance afterwards.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	///   Helper class that contains all relevant property descriptors for modeling
	///   interface <see cref="INonqueuedReceiverComSpec_InitValue"/>.
	/// </summary>
	public class INonqueuedReceiverComSpec_InitValueHelper
	{
		/// <summary>
		/// Cached descriptor. It is null until the first read and then fixed.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor; 

		/// <summary> 
		///   Provides the interface descriptor of the class
		///   <see cref="INonqueuedReceiverComSpec_InitValue"/>.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (INonqueuedReceiverComSpec_InitValue));
					_typeDescriptor.XsdName = "INonqueuedReceiverComSpec_InitValue";
					// Unlike the named model types, QualifiedName here repeats the full interface
					// name, leading "I" included.
					_typeDescriptor.QualifiedName = "INonqueuedReceiverComSpec_InitValue";
					_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is already set, so this self-read returns the same object rather
					// than recursing.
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
