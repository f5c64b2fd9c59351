/*
 * Lazily builds and caches the type descriptor for the choice interface
 * IParameterDataPrototype_InitValue. It has no property descriptors: the allowed element types are
 * named only in its description text, and it realizes the ValueSpecification, AutosarObject and
 * HasVariationPoint descriptors alongside itself. As in the other helpers, the field is set before
 * the interface list is filled, so the self-reference resolves without recursion.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
using IAutosarReferrableObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>A static helper class for choice interface <see cref="IParameterDataPrototype_InitValue"/>.</summary>
	public class IParameterDataPrototype_InitValueHelper
	{
		#region TypeDescriptor

		/// <summary>
		/// Null until the first read, then the single cached descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>Type descriptor for interface <see cref="IParameterDataPrototype_InitValue"/>.</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Construction runs only on the first read; later reads return at once.
				if (_typeDescriptor == null)
				{
					//--- Type descriptor for interface IParameterDataPrototype_InitValue ------
					_typeDescriptor = new TypeDescriptor(typeof(IParameterDataPrototype_InitValue));
					_typeDescriptor.XsdName = "IParameterDataPrototype_InitValue";
					_typeDescriptor.QualifiedName = "IParameterDataPrototype_InitValue";
					_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Returns the field assigned above, so this self-reference does not recurse.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Four entries in all: itself, then three descriptors from other helpers.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

				} // end if (_typeDescriptor == null)
				// Returns the cached descriptor.
				return _typeDescriptor;
			}
		} // end property TypeDescriptor

		#endregion // TypeDescriptor

	} // end class IParameterDataPrototype_InitValueHelper
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
