/*
 * Declares the model contract for a required com spec on persistency data: a read-only reference
 * to a persistency data element, an InitValue of its own wrapper type, and twelve
 * value-specification kinds, each given as a settable typed property plus a CreateInitValueAs
 * factory method. As an interface it holds no logic, so how these members relate at run time is up
 * to each implementing class.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// The proxy class for object 'PersistencyDataRequiredComSpec'. This class has been created via T4 template transformation. Source: DomainClasses.Autosar.V4xx\BTF\torneTec\Autosar\ClassProxy.tt
	/// </summary>
	public interface IPersistencyDataRequiredComSpec : IAutosarObject, IAbstractPersistencyRequireComSpec, IAbstractRequiredPortPrototype_RequiredComSpec, IPortPrototypeBlueprint_RequiredComSpec
	{

		/// <summary>
		/// The id (getter) of property 'DataElementRef'. This property has no explicit setter method. 
		/// </summary>
		IPersistencyDataElementObjectRef DataElementRef {get;}

		/// <summary>
		/// The getter method of property 'InitValue'. Getter of generic implementation is sufficient.
		/// Type of getter IValueSpecification. 
		/// </summary>
		IPersistencyDataRequiredComSpec_InitValue InitValue {get;set;}

		/// <summary>
		/// Each of the twelve properties from here through TextValueSpecification is typed to one
		/// concrete value-specification interface; nothing in this interface ties them to InitValue
		/// or to one another.
		/// </summary>
		IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification {get;set;}

		IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification {get;set;}

		IApplicationValueSpecification ApplicationValueSpecification {get;set;}

		IArrayValueSpecification ArrayValueSpecification {get;set;}

		ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification {get;set;}

		IConstantReference ConstantReference {get;set;}

		INotAvailableValueSpecification NotAvailableValueSpecification {get;set;}

		INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification {get;set;}

		/// <summary>
		/// The CA1720 naming warning is suppressed for this member alone, with MessageId pointing
		/// at the word Numerical; the other properties carry no such attribute.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Numerical")]
		INumericalValueSpecification NumericalValueSpecification {get;set;}

		IRecordValueSpecification RecordValueSpecification {get;set;}

		IReferenceValueSpecification ReferenceValueSpecification {get;set;}

		ITextValueSpecification TextValueSpecification {get;set;}

		/// <summary>
		/// These twelve factory methods match the twelve typed properties one for one and in the
		/// same order, so adding a value-specification kind means adding both members, and every
		/// implementing class must then supply both.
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
	}
}
