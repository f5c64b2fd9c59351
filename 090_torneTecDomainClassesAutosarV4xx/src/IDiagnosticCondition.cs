using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Defines the initialization of a DiagCondition.</summary>
	public interface IDiagnosticCondition : IAutosarObject, IDiagnosticCommonElement
	{
		/// <summary>Defines the initialization value of the DiagnosticCondition. The attribute is of type Varia­tionPoint­Proxy meaning that it can be specified in the form of Post-Build Varia­tionPoint.</summary>
		string InitValue { get; set; }

	}
}
