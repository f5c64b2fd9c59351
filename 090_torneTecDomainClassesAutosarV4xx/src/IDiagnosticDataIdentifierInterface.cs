using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Derived from a DiagnosticPortInterface .</summary>
	public interface IDiagnosticDataIdentifierInterface : IAutosarObject, IDiagnosticPortInterface, IDiagnosticAbstractDataIdentifierInterface, GalroDorElement, GalroDorPackage_Element
	{
		/// <summary>This operation shall only be ClientServerOperation .</summary>
		IClientServerOperation Read { get; set; }

		/// <summary>This operation shall only be ClientServerOperation .</summary>
		IClientServerOperation Write { get; set; }


		/// <summary>This operation shall only be ClientServerOperation .</summary>
		IClientServerOperation CreateRead(string shortName = null);

		/// <summary>This operation shall only be ClientServerOperation .</summary>
		IClientServerOperation CreateWrite(string shortName = null);
	}
}
