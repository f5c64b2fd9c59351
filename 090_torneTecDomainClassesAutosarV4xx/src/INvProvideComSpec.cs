/*
 * Declares the provide-side com spec for a port. It holds two initial values, one for the RAM
 * block and one for the ROM block, plus a reference to a variable data prototype. Each init value
 * can be reached three ways: a general slot, a typed property for each of twelve
 * value-specification kinds, and a Create method for each kind that returns that kind. The RAM and
 * ROM groups mirror each other member for member, so a kind added to one group needs its twin in
 * the other.
 */
using JetBrains.Annotations;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    [UsedImplicitly]
    [Atp(Stereotype.Atp)]
    public interface INvProvideComSpec : IPPortComSpec, IAbstractProvidedPortPrototype_ProvidedComSpec, IPortPrototypeBlueprint_ProvidedComSpec
    {
		/// <summary>
		/// UsedImplicitly with WithMembers marks this slot and its members as used even where no
		/// direct call is visible, so code tooling does not report them as unused.
		/// </summary>
		[UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		INvProvideComSpec_RamBlockInitValue RamBlockInitValue {get; set;}
		/// <summary>
		/// Twelve typed accessors for the RAM init value follow, one per value-specification kind.
		/// They are listed in the same alphabetical order as the Create methods below, which keeps
		/// the two lists easy to check against each other.
		/// </summary>
		IApplicationAssocMapValueSpecification RamBlockInitValueAsApplicationAssocMapValueSpecification {get; set;}
		IApplicationRuleBasedValueSpecification RamBlockInitValueAsApplicationRuleBasedValueSpecification {get; set;}
		IApplicationValueSpecification RamBlockInitValueAsApplicationValueSpecification {get; set;}
		IArrayValueSpecification RamBlockInitValueAsArrayValueSpecification {get; set;}
		ICompositeRuleBasedValueSpecification RamBlockInitValueAsCompositeRuleBasedValueSpecification {get; set;}
		IConstantReference RamBlockInitValueAsConstantReference {get; set;}
		INotAvailableValueSpecification RamBlockInitValueAsNotAvailableValueSpecification {get; set;}
		INumericalRuleBasedValueSpecification RamBlockInitValueAsNumericalRuleBasedValueSpecification {get; set;}
		INumericalValueSpecification RamBlockInitValueAsNumericalValueSpecification {get; set;}
		IRecordValueSpecification RamBlockInitValueAsRecordValueSpecification {get; set;}
		IReferenceValueSpecification RamBlockInitValueAsReferenceValueSpecification {get; set;}
		ITextValueSpecification RamBlockInitValueAsTextValueSpecification {get; set;}
		/// <summary>
		/// There is one factory per kind, in the same order as the typed properties. Each is
		/// declared to return the kind named in its suffix, so callers get a typed result without
		/// casting the general slot.
		/// </summary>
		IApplicationAssocMapValueSpecification CreateRamBlockInitValueAsApplicationAssocMapValueSpecification();
		IApplicationRuleBasedValueSpecification CreateRamBlockInitValueAsApplicationRuleBasedValueSpecification();
		IApplicationValueSpecification CreateRamBlockInitValueAsApplicationValueSpecification();
		IArrayValueSpecification CreateRamBlockInitValueAsArrayValueSpecification();
		ICompositeRuleBasedValueSpecification CreateRamBlockInitValueAsCompositeRuleBasedValueSpecification();
		IConstantReference CreateRamBlockInitValueAsConstantReference();
		INotAvailableValueSpecification CreateRamBlockInitValueAsNotAvailableValueSpecification();
		INumericalRuleBasedValueSpecification CreateRamBlockInitValueAsNumericalRuleBasedValueSpecification();
		INumericalValueSpecification CreateRamBlockInitValueAsNumericalValueSpecification();
		IRecordValueSpecification CreateRamBlockInitValueAsRecordValueSpecification();
		IReferenceValueSpecification CreateRamBlockInitValueAsReferenceValueSpecification();
		ITextValueSpecification CreateRamBlockInitValueAsTextValueSpecification();

		/// <summary>
		/// The ROM block init value repeats the RAM layout exactly: a general slot, twelve typed
		/// properties and twelve Create methods over the same value-specification kinds.
		/// </summary>
		[UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		INvProvideComSpec_RomBlockInitValue RomBlockInitValue {get; set;}
		IApplicationAssocMapValueSpecification RomBlockInitValueAsApplicationAssocMapValueSpecification {get; set;}
		IApplicationRuleBasedValueSpecification RomBlockInitValueAsApplicationRuleBasedValueSpecification {get; set;}
		IApplicationValueSpecification RomBlockInitValueAsApplicationValueSpecification {get; set;}
		IArrayValueSpecification RomBlockInitValueAsArrayValueSpecification {get; set;}
		ICompositeRuleBasedValueSpecification RomBlockInitValueAsCompositeRuleBasedValueSpecification {get; set;}
		IConstantReference RomBlockInitValueAsConstantReference {get; set;}
		INotAvailableValueSpecification RomBlockInitValueAsNotAvailableValueSpecification {get; set;}
		INumericalRuleBasedValueSpecification RomBlockInitValueAsNumericalRuleBasedValueSpecification {get; set;}
		INumericalValueSpecification RomBlockInitValueAsNumericalValueSpecification {get; set;}
		IRecordValueSpecification RomBlockInitValueAsRecordValueSpecification {get; set;}
		IReferenceValueSpecification RomBlockInitValueAsReferenceValueSpecification {get; set;}
		ITextValueSpecification RomBlockInitValueAsTextValueSpecification {get; set;}
		IApplicationAssocMapValueSpecification CreateRomBlockInitValueAsApplicationAssocMapValueSpecification();
		IApplicationRuleBasedValueSpecification CreateRomBlockInitValueAsApplicationRuleBasedValueSpecification();
		IApplicationValueSpecification CreateRomBlockInitValueAsApplicationValueSpecification();
		IArrayValueSpecification CreateRomBlockInitValueAsArrayValueSpecification();
		ICompositeRuleBasedValueSpecification CreateRomBlockInitValueAsCompositeRuleBasedValueSpecification();
		IConstantReference CreateRomBlockInitValueAsConstantReference();
		INotAvailableValueSpecification CreateRomBlockInitValueAsNotAvailableValueSpecification();
		INumericalRuleBasedValueSpecification CreateRomBlockInitValueAsNumericalRuleBasedValueSpecification();
		INumericalValueSpecification CreateRomBlockInitValueAsNumericalValueSpecification();
		IRecordValueSpecification CreateRomBlockInitValueAsRecordValueSpecification();
		IReferenceValueSpecification CreateRomBlockInitValueAsReferenceValueSpecification();
		ITextValueSpecification CreateRomBlockInitValueAsTextValueSpecification();

		/// <summary>
		/// This property is get-only, so callers cannot replace the reference object through this
		/// interface; they can only work with the one it returns.
		/// </summary>
		IVariableDataPrototypeObjectRef VariableRef {get; }

    }
}
