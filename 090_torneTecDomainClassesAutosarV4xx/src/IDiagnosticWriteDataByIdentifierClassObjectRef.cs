using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDiagnosticWriteDataByIdentifierClassObjectRef.
	/// </summary>
	public interface IDiagnosticWriteDataByIdentifierClassObjectRef : IAutosarObjectRef, IRef
	{
		/// <summary>
		/// Represents the actual value of the versatile reference.
		/// </summary>
		DiagnosticWriteDataByIdentifierClassSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Gets the target object of this reference.
		/// </summary>
		IDiagnosticWriteDataByIdentifierClass Target { get; set; }
	}
}
