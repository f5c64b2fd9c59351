using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface for ParameterProvideComSpec
	/// </summary>
	public partial interface IParameterProvideComSpec : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IPPortComSpec, IAbstractProvidedPortPrototype_ProvidedComSpec, IPortPrototypeBlueprint_ProvidedComSpec
	{
		/// <summary>
		/// Gets or sets the attribute InitValue
		/// </summary>
		IParameterProvideComSpec_InitValue InitValue { get; set; }

		/// <summary>
		/// Gets the attribute ParameterRef
		/// </summary>
		IParameterDataPrototypeObjectRef ParameterRef { get; }

		/// <summary>
		/// Gets or sets the attribute ApplicationAssocMapValueSpecification of InitValue
		/// </summary>
		IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification { get; set; }

		/// <summary>
		/// Gets or sets the attribute ApplicationRuleBasedValueSpecification of InitValue
		/// </summary>
		IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification { get; set; }

		/// <summary>
		/// Gets or sets the attribute ApplicationValueSpecification of InitValue
		/// </summary>
		IApplicationValueSpecification ApplicationValueSpecification { get; set; }

		/// <summary>
		/// Gets or sets the attribute ArrayValueSpecification of InitValue
		/// </summary>
		IArrayValueSpecification ArrayValueSpecification { get; set; }

		/// <summary>
		/// Gets or sets the attribute CompositeRuleBasedValueSpecification of InitValue
		/// </summary>
		ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification { get; set; }

		/// <summary>
		/// Gets or sets the attribute ConstantReference of InitValue
		/// </summary>
		IConstantReference ConstantReference { get; set; }

		/// <summary>
		/// Gets or sets the attribute NotAvailableValueSpecification of InitValue
		/// </summary>
		INotAvailableValueSpecification NotAvailableValueSpecification { get; set; }

		/// <summary>
		/// Gets or sets the attribute NumericalRuleBasedValueSpecification of InitValue
		/// </summary>
		INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification { get; set; }

		/// <summary>
		/// Gets or sets the attribute NumericalValueSpecification of InitValue
		/// </summary>
		INumericalValueSpecification NumericalValueSpecification { get; set; }

		/// <summary>
		/// Gets or sets the attribute RecordValueSpecification of InitValue
		/// </summary>
		IRecordValueSpecification RecordValueSpecification { get; set; }

		/// <summary>
		/// Gets or sets the attribute ReferenceValueSpecification of InitValue
		/// </summary>
		IReferenceValueSpecification ReferenceValueSpecification { get; set; }

		/// <summary>
		/// Gets or sets the attribute TextValueSpecification of InitValue
		/// </summary>
		ITextValueSpecification TextValueSpecification { get; set; }

		/// <summary>
		/// Creates the ApplicationAssocMapValueSpecification of the InitValue attribute
		/// </summary>
		IApplicationAssocMapValueSpecification CreateInitValueAsApplicationAssocMapValueSpecification();

		/// <summary>
		/// Creates the ApplicationRuleBasedValueSpecification of the InitValue attribute
		/// </summary>
		IApplicationRuleBasedValueSpecification CreateInitValueAsApplicationRuleBasedValueSpecification();

		/// <summary>
		/// Creates the ApplicationValueSpecification of the InitValue attribute
		/// </summary>
		IApplicationValueSpecification CreateInitValueAsApplicationValueSpecification();

		/// <summary>
		/// Creates the ArrayValueSpecification of the InitValue attribute
		/// </summary>
		IArrayValueSpecification CreateInitValueAsArrayValueSpecification();

		/// <summary>
		/// Creates the CompositeRuleBasedValueSpecification of the InitValue attribute
		/// </summary>
		ICompositeRuleBasedValueSpecification CreateInitValueAsCompositeRuleBasedValueSpecification();

		/// <summary>
		/// Creates the ConstantReference of the InitValue attribute
		/// </summary>
		IConstantReference CreateInitValueAsConstantReference();

		/// <summary>
		/// Creates the NotAvailableValueSpecification of the InitValue attribute
		/// </summary>
		INotAvailableValueSpecification CreateInitValueAsNotAvailableValueSpecification();

		/// <summary>
		/// Creates the NumericalRuleBasedValueSpecification of the InitValue attribute
		/// </summary>
		INumericalRuleBasedValueSpecification CreateInitValueAsNumericalRuleBasedValueSpecification();

		/// <summary>
		/// Creates the NumericalValueSpecification of the InitValue attribute
		/// </summary>
		INumericalValueSpecification CreateInitValueAsNumericalValueSpecification();

		/// <summary>
		/// Creates the RecordValueSpecification of the InitValue attribute
		/// </summary>
		IRecordValueSpecification CreateInitValueAsRecordValueSpecification();

		/// <summary>
		/// Creates the ReferenceValueSpecification of the InitValue attribute
		/// </summary>
		IReferenceValueSpecification CreateInitValueAsReferenceValueSpecification();

		/// <summary>
		/// Creates the TextValueSpecification of the InitValue attribute
		/// </summary>
		ITextValueSpecification CreateInitValueAsTextValueSpecification();

	}
}
