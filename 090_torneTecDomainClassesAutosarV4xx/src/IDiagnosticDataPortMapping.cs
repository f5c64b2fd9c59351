using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Mapping of a Diagnostic­Data­Identifier­Data­Element , being an individual element according to Client/Server concept , or of the complex Diagnostic­Data­Identifier onto a sender receiver based PPort of a Process within an ECU .</summary>
	public interface IDiagnosticDataPortMapping : IAutosarObject, IDiagnosticMapping, GalroDorElement, IDiagnosticCommonElement, IDiagnosticSwMapping, GalroDorPackage_Element
	{
		/// <summary>Reference to a Diagnostic­Data­Element, being an element of an Diagnostic­Data­Identifier .</summary>
		IDiagnosticDataElementObjectRef DiagnosticDataElementRef { get; }

		/// <summary>Reference to a Diagnostic­Data­Identifier.</summary>
		IDiagnosticDataIdentifierObjectRef DiagnosticDataIdentifierRef { get; }

		/// <summary>Reference to the Sender­Receiver port of the Process .</summary>
		IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref { get; set; }
		
		/// <summary>Reference to the Sender­Receiver port of the Process .</summary>
		IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref();

		/// <summary>This Process­Design contains a sender-receiver PPort, mapped by the present DiagnosticDataPortMapping.</summary>
		IProcessDesignObjectRef ProcessRef { get; }


	}
}
