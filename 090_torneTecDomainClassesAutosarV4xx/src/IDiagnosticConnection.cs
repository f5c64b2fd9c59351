using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Aggregation of the combination of Physical and functionally addressed request pdus, response pdu and optionally Periodic Response PDU and ResponseOnEvent PDU.</summary>
	public interface IDiagnosticConnection : IAutosarObject, GalroDorElement, GalroDorPackage_Element
	{
		/// <summary>Collection of functionally addressed requests which belong to the DiagnosticConnection instance.</summary>
		ITpConnectionIdentObjectRefCollection FunctionalRequestRefs { get; }

		/// <summary>Collection of periodic UUDT (unacknowledged unsegmented data transfer) pdus or I-PDUs, which belong to the DiagnosticConnection instance.</summary>
		IPduTriggeringObjectRefCollection PeriodicResponseUudtRefs { get; }

		/// <summary>Physically addressed request pdu or i-pdu which belongs to the DiagnosticConnection instance.</summary>
		ITpConnectionIdentObjectRef PhysicalRequestRef { get; }

		/// <summary>ResponseOnEvent pdu which belongs to this DiagnosticConnection .</summary>
		ITpConnectionIdentObjectRef ResponseOnEventRef { get; }

		/// <summary>Response pdu or i-pdu which belongs to the DiagnosticConnection instance.</summary>
		ITpConnectionIdentObjectRef ResponseRef { get; }

	}
}
