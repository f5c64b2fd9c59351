/*
 * Lazily builds the metadata record for the choice interface used as the element type of the RAM
 * block init value. It names the interface and lists the twelve allowed value-specification kinds
 * in its description. It registers four realized interfaces: itself, value specification, AUTOSAR
 * object and has-variation-point. No property descriptors are added, so the record carries only
 * names, flags and interfaces. It is built on the first read and then reused.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class provides static helper functionality for INvProvideComSpec_RamBlockInitValue...
	/// </summary>
	public class INvProvideComSpec_RamBlockInitValueHelper
	{
		/// <summary>
		/// Cached descriptor. It is null only before the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// This property provides the TypeDescriptor instance for the type INvProvideComSpec_RamBlockInitValue.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Setting the field first means the self-add below reads a non-null
					// TypeDescriptor and receives this instance instead of building again.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(INvProvideComSpec_RamBlockInitValue));
					_typeDescriptor.XsdName = "INvProvideComSpec_RamBlockInitValue";
					// Here QualifiedName equals XsdName and keeps the leading I, unlike the owning
					// NvProvideComSpec descriptor, whose qualified name drops it.
					_typeDescriptor.QualifiedName = "INvProvideComSpec_RamBlockInitValue";
					_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification";
					// Flagged as an interface, like every descriptor built in these helpers.
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(TypeDescriptor));
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(IValueSpecificationHelper.TypeDescriptor));
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(IAutosarObjectHelper.TypeDescriptor));
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(IHasVariationPointHelper.TypeDescriptor));
				}
				return _typeDescriptor;
			}
		}
	}
}
