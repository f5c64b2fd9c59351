using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDiagnosticValueNeeds.
	/// </summary>
	public interface IDiagnosticValueNeeds : IDiagnosticCapabilityElement, IServiceNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds
	{
		/// <summary>
		/// Attribute DataLength.
		/// </summary>
		string DataLength { get; set; }
		/// <summary>
		/// Sets/gets an enumeration of type "DiagnosticValueAccessEnum".
		/// </summary>
		DiagnosticValueAccessEnum DiagnosticValueAccess { get; set; }
		/// <summary>
		/// hasDiagnosticValueAccess.
		/// </summary>
		bool HasDiagnosticValueAccess { get; set; }
		/// <summary>
		/// Attribute DidNumber.
		/// </summary>
		string DidNumber { get; set; }
		/// <summary>
		/// Attribute FixedLength.
		/// </summary>
		string FixedLength { get; set; }
		/// <summary>
		/// Sets/gets an enumeration of type "DiagnosticProcessingStyleEnum".
		/// </summary>
		DiagnosticProcessingStyleEnum ProcessingStyle { get; set; }
		/// <summary>
		/// hasProcessingStyle.
		/// </summary>
		bool HasProcessingStyle { get; set; }
	}
}
