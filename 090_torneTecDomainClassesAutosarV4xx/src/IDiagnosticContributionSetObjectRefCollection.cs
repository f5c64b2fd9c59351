using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Collection of IDiagnosticContributionSetObjectRef.</summary>
	public interface IDiagnosticContributionSetObjectRefCollection : IAutosarObjectCollection<IDiagnosticContributionSetObjectRef>
	{
		/// <summary>Creates a new instance of IDiagnosticContributionSetObjectRef and adds it to the collection.</summary>
		IDiagnosticContributionSetObjectRef AddNew();
	}
}
