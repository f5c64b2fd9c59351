/*
 * Declares the sender-side communication spec of a field, whose initial value is held through the
 * InitValue property. Beside it sit twelve read-write properties, each typed to one concrete value
 * specification kind. Twelve CreateInitValueAs methods follow, one for each of those same kinds,
 * and each returns an object of its kind. The interface builds on ISenderComSpec and can also
 * serve as the provided com spec of a port prototype or port prototype blueprint.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using ECUC = torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Specifies sender-trigger ports and their attributes concerning the communication with other software components.
	/// </summary>
	public interface IFieldSenderComSpec : ISenderComSpec, IAbstractProvidedPortPrototype_ProvidedComSpec, IPortPrototypeBlueprint_ProvidedComSpec
	{
		#region General

		/// <summary>
		/// This property is typed by the abstract IFieldSenderComSpec_InitValue rather than by a
		/// concrete kind; the properties below name the concrete kinds one by one.
		/// </summary>
		IFieldSenderComSpec_InitValue InitValue
		{
			get;
			set;
		}

		/// <summary>
		/// This is the first of the twelve concrete-kind properties, and each of them has a
		/// CreateInitValueAs method with the same kind in its name further down.
		/// </summary>
		IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification
		{
			get;
			set;
		}

		IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification
		{
			get;
			set;
		}

		IApplicationValueSpecification ApplicationValueSpecification
		{
			get;
			set;
		}

		IArrayValueSpecification ArrayValueSpecification
		{
			get;
			set;
		}

		ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification
		{
			get;
			set;
		}

		IConstantReference ConstantReference
		{
			get;
			set;
		}

		INotAvailableValueSpecification NotAvailableValueSpecification
		{
			get;
			set;
		}

		INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification
		{
			get;
			set;
		}

		INumericalValueSpecification NumericalValueSpecification
		{
			get;
			set;
		}

		IRecordValueSpecification RecordValueSpecification
		{
			get;
			set;
		}

		IReferenceValueSpecification ReferenceValueSpecification
		{
			get;
			set;
		}

		ITextValueSpecification TextValueSpecification
		{
			get;
			set;
		}

		#endregion

		#region Create... methods

		/// <summary>
		/// Each CreateInitValueAs method returns the value specification kind named in its suffix,
		/// the same kind as one typed property above.
		/// </summary>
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
		#endregion
	}
}
