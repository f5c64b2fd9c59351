using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDiagnosticWriteDataByIdentifierObjectRef.
	/// </summary>
	public interface IDiagnosticWriteDataByIdentifierObjectRef : IAutosarObjectRef, IRef
	{
		/// <summary>
		/// Represents the actual value of the versatile reference.
		/// </summary>
		DiagnosticWriteDataByIdentifierSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Gets the target object of this reference.
		/// </summary>
		IDiagnosticWriteDataByIdentifier Target { get; set; }
	}
}
