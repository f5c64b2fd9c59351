/*
 * Declares the require-side counterpart of the provide com spec: a single init value and a
 * reference to a variable data prototype. The init value has a general slot, twelve typed
 * properties and twelve Create methods over the same kinds as the provide side.
 */
using JetBrains.Annotations;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    [UsedImplicitly]
    [Atp(Stereotype.Atp)]
    public interface INvRequireComSpec : IRPortComSpec, IAbstractRequiredPortPrototype_RequiredComSpec, IPortPrototypeBlueprint_RequiredComSpec
    {
		[UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		INvRequireComSpec_InitValue InitValue {get; set;}
		/// <summary>
		/// Unlike the provide side, these typed properties carry no InitValueAs prefix and are
		/// named by kind alone, while the Create methods below keep the CreateInitValueAs form.
		/// </summary>
		IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification {get; set;}
		IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification {get; set;}
		IApplicationValueSpecification ApplicationValueSpecification {get; set;}
		IArrayValueSpecification ArrayValueSpecification {get; set;}
		ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification {get; set;}
		IConstantReference ConstantReference {get; set;}
		INotAvailableValueSpecification NotAvailableValueSpecification {get; set;}
		INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification {get; set;}
		INumericalValueSpecification NumericalValueSpecification {get; set;}
		IRecordValueSpecification RecordValueSpecification {get; set;}
		IReferenceValueSpecification ReferenceValueSpecification {get; set;}
		ITextValueSpecification TextValueSpecification {get; set;}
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
		/// This property is get-only, as on the provide side, so the reference object itself is not
		/// replaced through this interface.
		/// </summary>
		IVariableDataPrototypeObjectRef VariableRef {get; }

    }
}
