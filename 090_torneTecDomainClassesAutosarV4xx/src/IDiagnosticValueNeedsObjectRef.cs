using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDiagnosticValueNeedsObjectRef.
	/// </summary>
	public interface IDiagnosticValueNeedsObjectRef : IAutosarObjectRef, IRef
	{
		/// <summary>
		/// Represents the actual value of the versatile reference.
		/// </summary>
		DiagnosticValueNeedsSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Gets the target object of this reference.
		/// </summary>
		IDiagnosticValueNeeds Target { get; set; }
	}
}
