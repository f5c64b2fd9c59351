/*
 * Declares the sender side of a non-queued communication specification: a data filter and a single
 * initial-value slot, with no timeout members. The slot is typed by a marker interface, and twelve
 * properties and twelve factories cover the concrete value-specification kinds one by one.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface INonqueuedSenderComSpec : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, ISenderComSpec, IPPortComSpec, IAbstractProvidedPortPrototype_ProvidedComSpec, IPortPrototypeBlueprint_ProvidedComSpec
	{
		IDataFilter DataFilter { get; set; }
		INonqueuedSenderComSpec_InitValue InitValue { get; set; }
		/// <summary>
		/// Unlike in the receiver interface, these per-kind properties have no InitValueAs prefix,
		/// while the matching factories below do, so a property and its factory have to be matched
		/// by kind name.
		/// </summary>
		IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification { get; set; }
		IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification { get; set; }
		IApplicationValueSpecification ApplicationValueSpecification { get; set; }
		IArrayValueSpecification ArrayValueSpecification { get; set; }
		ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification { get; set; }
		IConstantReference ConstantReference { get; set; }
		INotAvailableValueSpecification NotAvailableValueSpecification { get; set; }
		INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification { get; set; }
		INumericalValueSpecification NumericalValueSpecification { get; set; }
		IRecordValueSpecification RecordValueSpecification { get; set; }
		IReferenceValueSpecification ReferenceValueSpecification { get; set; }
		ITextValueSpecification TextValueSpecification { get; set; }
		/// <summary>
		/// Named CreateDataFilter to match DataFilter, whereas the receiver interface uses Filter
		/// and CreateFilter.
		/// </summary>
		IDataFilter CreateDataFilter();
		IApplicationAssocMapValueSpecification CreateInitValueAsApplicationAssocMapValueSpecification();
		IApplicationRuleBasedValueSpecification CreateInitValueAsApplicationRuleBasedValueSpecification();
		IApplicationValueSpecification CreateInitValueAsApplicationValueSpecification();
		IArrayValueSpecification CreateInitValueAsArrayValueSpecification();
		ICompositeRuleBasedValueSpecification CreateInitValueAsCompositeRuleBasedValueSpecification();
		IConstantReference CreateInitValueAsConstantReference();
		INotAvailableValueSpecification CreateInitValueAsNotAvailableValueSpecification();
		INumericalRuleBasedValueSpecification CreateInitValueAsNumericalRuleBasedValueSpecification();
		INumericalValueSpecification CreateInitValueAsNumericalValueSpecification();
		IRecordValueSpecification CreateInitValueAsRecordValueSpecification();
		IReferenceValueSpecification CreateInitValueAsReferenceValueSpecification();
		ITextValueSpecification CreateInitValueAsTextValueSpecification();
	}
}
