using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>This class represents the ability to express a conditional relationship to a DiagnosicData­Identifier­Set.</summary>
	public interface IDiagnosticDataIdentifierSetRefConditional : IAutosarObject, IHasVariationPoint
	{
		/// <summary>This attribute represents the reference to the existing DataIdentifierSet .</summary>
		IDiagnosticDataIdentifierSetObjectRef DiagnosticDataIdentifierSetRef { get; }
	}
}
