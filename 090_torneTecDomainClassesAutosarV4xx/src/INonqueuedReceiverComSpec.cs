/*
 * Declares the receiver side of a non-queued communication specification. It holds an alive
 * timeout, an optional filter, several text-valued settings and two value slots: an initial value
 * and a timeout substitution value. Each slot is reachable in three ways: one property typed by
 * the slot's marker interface, twelve properties each typed to one concrete value-specification
 * kind, and twelve Create methods, one per kind. The interface list places the type among the
 * required-port communication specifications, so an instance can be used wherever those base
 * interfaces are expected.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface INonqueuedReceiverComSpec : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IReceiverComSpec, IRPortComSpec, IAbstractRequiredPortPrototype_RequiredComSpec, IPortPrototypeBlueprint_RequiredComSpec
	{
		/// <summary>
		/// A double has no null state, so this property alone cannot show that no timeout was
		/// given; a separate bool property is declared next to it, and the same value-plus-bool
		/// pairing repeats for HandleTimeoutType.
		/// </summary>
		double AliveTimeout { get; set; }
		
		bool HasAliveTimeout { get; set; }

		/// <summary>
		/// Typed as string rather than bool, so the signature accepts any text; the same holds for
		/// HandleDataStatus and HandleNeverReceived.
		/// </summary>
		string EnableUpdate { get; set; }

		/// <summary>
		/// Reference-typed and settable; CreateFilter further down is the factory that returns an
		/// IDataFilter for it.
		/// </summary>
		IDataFilter Filter { get; set; }

		string HandleDataStatus { get; set; }

		string HandleNeverReceived { get; set; }

		HandleTimeoutEnum HandleTimeoutType { get; set; }
		
		bool HasHandleTimeoutType { get; set; }

		/// <summary>
		/// Typed by a marker interface that value-specification kinds implement, such as
		/// INotAvailableValueSpecification and INumericalValueSpecification in this document, so
		/// any such kind can be assigned here.
		/// </summary>
		INonqueuedReceiverComSpec_InitValue InitValue { get; set; }

		/// <summary>
		/// Uses its own marker interface, separate from the initial value's, so a kind must
		/// implement INonqueuedReceiverComSpec_TimeoutSubstitutionValue to fit this slot; both
		/// value-specification interfaces shown here implement it.
		/// </summary>
		INonqueuedReceiverComSpec_TimeoutSubstitutionValue TimeoutSubstitutionValue { get; set; }
		/// <summary>
		/// Twelve properties, one per concrete kind, each typed to that kind, in the same order as
		/// the twelve CreateInitValueAs methods below.
		/// </summary>
		IApplicationAssocMapValueSpecification InitValueAsApplicationAssocMapValueSpecification { get; set; }
		IApplicationRuleBasedValueSpecification InitValueAsApplicationRuleBasedValueSpecification { get; set; }
		IApplicationValueSpecification InitValueAsApplicationValueSpecification { get; set; }
		IArrayValueSpecification InitValueAsArrayValueSpecification { get; set; }
		ICompositeRuleBasedValueSpecification InitValueAsCompositeRuleBasedValueSpecification { get; set; }
		IConstantReference InitValueAsConstantReference { get; set; }
		INotAvailableValueSpecification InitValueAsNotAvailableValueSpecification { get; set; }
		INumericalRuleBasedValueSpecification InitValueAsNumericalRuleBasedValueSpecification { get; set; }
		INumericalValueSpecification InitValueAsNumericalValueSpecification { get; set; }
		IRecordValueSpecification InitValueAsRecordValueSpecification { get; set; }
		IReferenceValueSpecification InitValueAsReferenceValueSpecification { get; set; }
		ITextValueSpecification InitValueAsTextValueSpecification { get; set; }
		/// <summary>
		/// The same twelve kinds in the same order for the timeout substitution slot, matching the
		/// CreateTimeoutSubstitutionValueAs factories below.
		/// </summary>
		IApplicationAssocMapValueSpecification TimeoutSubstitutionValueAsApplicationAssocMapValueSpecification { get; set; }
		IApplicationRuleBasedValueSpecification TimeoutSubstitutionValueAsApplicationRuleBasedValueSpecification { get; set; }
		IApplicationValueSpecification TimeoutSubstitutionValueAsApplicationValueSpecification { get; set; }
		IArrayValueSpecification TimeoutSubstitutionValueAsArrayValueSpecification { get; set; }
		ICompositeRuleBasedValueSpecification TimeoutSubstitutionValueAsCompositeRuleBasedValueSpecification { get; set; }
		IConstantReference TimeoutSubstitutionValueAsConstantReference { get; set; }
		INotAvailableValueSpecification TimeoutSubstitutionValueAsNotAvailableValueSpecification { get; set; }
		INumericalRuleBasedValueSpecification TimeoutSubstitutionValueAsNumericalRuleBasedValueSpecification { get; set; }
		INumericalValueSpecification TimeoutSubstitutionValueAsNumericalValueSpecification { get; set; }
		IRecordValueSpecification TimeoutSubstitutionValueAsRecordValueSpecification { get; set; }
		IReferenceValueSpecification TimeoutSubstitutionValueAsReferenceValueSpecification { get; set; }
		ITextValueSpecification TimeoutSubstitutionValueAsTextValueSpecification { get; set; }
		/// <summary>
		/// Takes no arguments, unlike the Create methods in this namespace that accept an optional
		/// short name.
		/// </summary>
		IDataFilter CreateFilter();
		/// <summary>
		/// Each factory returns the concrete kind it names, so the caller gets a typed object
		/// without casting from the marker interface.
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
		/// <summary>
		/// These mirror the initial-value factories kind for kind, in the same order, for the
		/// timeout substitution slot.
		/// </summary>
		IApplicationAssocMapValueSpecification CreateTimeoutSubstitutionValueAsApplicationAssocMapValueSpecification();
		IApplicationRuleBasedValueSpecification CreateTimeoutSubstitutionValueAsApplicationRuleBasedValueSpecification();
		IApplicationValueSpecification CreateTimeoutSubstitutionValueAsApplicationValueSpecification();
		IArrayValueSpecification CreateTimeoutSubstitutionValueAsArrayValueSpecification();
		ICompositeRuleBasedValueSpecification CreateTimeoutSubstitutionValueAsCompositeRuleBasedValueSpecification();
		IConstantReference CreateTimeoutSubstitutionValueAsConstantReference();
		INotAvailableValueSpecification CreateTimeoutSubstitutionValueAsNotAvailableValueSpecification();
		INumericalRuleBasedValueSpecification CreateTimeoutSubstitutionValueAsNumericalRuleBasedValueSpecification();
		INumericalValueSpecification CreateTimeoutSubstitutionValueAsNumericalValueSpecification();
		IRecordValueSpecification CreateTimeoutSubstitutionValueAsRecordValueSpecification();
		IReferenceValueSpecification CreateTimeoutSubstitutionValueAsReferenceValueSpecification();
		ITextValueSpecification CreateTimeoutSubstitutionValueAsTextValueSpecification();
	}
}
