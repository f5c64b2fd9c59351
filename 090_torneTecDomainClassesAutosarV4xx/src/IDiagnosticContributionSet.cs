using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Container consisting of several DiagnosticElement (aggregation of DCX), which is mapped on one or several Ecus.</summary>
	public interface IDiagnosticContributionSet : IAutosarObject, GalroDorElement, GalroDorPackage_Element
	{
		/// <summary>Properties which are grouped in this attribute and are common for all services contained in the ServiceTableSet.</summary>
		IDiagnosticCommonProps CommonProperties { get; set; }
		
		/// <summary>Properties which are grouped in this attribute and are common for all services contained in the ServiceTableSet.</summary>
		IDiagnosticCommonProps CreateCommonProperties();

		/// <summary>Association to the Ecus, to which the DiagnosticContributionSet is mapped.</summary>
		IEcuInstanceObjectRefCollection EcuInstanceRefs { get; }

		/// <summary>Collection of the DiagnosticElements associated to the DiagnosticContributionSet .</summary>
		IDiagnosticCommonElementRefConditionalCollection Elements { get; }

		/// <summary>Collection of the DiagnosticServiceTable .</summary>
		IDiagnosticServiceTableRefConditionalCollection ServiceTables { get; }

	}
}
