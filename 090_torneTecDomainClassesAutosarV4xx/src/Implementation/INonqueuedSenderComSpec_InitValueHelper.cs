/*
 * Builds and caches the descriptor for INonqueuedSenderComSpec_InitValue, a choice interface over
 * the twelve value-specification kinds named in its description. On the first read the getter sets
 * its names and four realized interfaces and adds no property descriptors. Every later read
 * returns the same instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	///   Helper class that contains all relevant property descriptors for modeling
	///   interface <see cref="INonqueuedSenderComSpec_InitValue"/>.
	/// </summary>
	public class INonqueuedSenderComSpec_InitValueHelper
	{
		/// <summary>
		/// Cached descriptor. It is null until the first read and then fixed.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor; 

		/// <summary> 
		///   Provides the interface descriptor of the class
		///   <see cref="INonqueuedSenderComSpec_InitValue"/>.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (INonqueuedSenderComSpec_InitValue));
					_typeDescriptor.XsdName = "INonqueuedSenderComSpec_InitValue";
					// QualifiedName repeats the full interface name, leading "I" included, unlike
					// the named model types.
					_typeDescriptor.QualifiedName = "INonqueuedSenderComSpec_InitValue";
					_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is already non-null here, so this self-read returns the same
					// object and no recursion occurs.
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
