/*
 * Declares a diagnostic mapping from a software cluster resource to a diagnostic routine
 * subfunction; like the other cluster diagnostic mappings, both links are get-only reference
 * objects that callers fill in rather than replace.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	#region class ICpSwClusterToDiagRoutineSubfunctionMapping declaration

	/// <summary>
	/// AUTOSAR class ICpSwClusterToDiagRoutineSubfunctionMapping
	/// </summary>
	public interface ICpSwClusterToDiagRoutineSubfunctionMapping : IAutosarObject, IIdentifiable, IDiagnosticMapping
	{
		#region interface members

		#region CpSoftwareClusterResourceRef attribute

		ICpSoftwareClusterResourceObjectRef CpSoftwareClusterResourceRef
		{
			get;
		}
		#endregion
		#region RoutineSubfunctionRef attribute

		IDiagnosticRoutineSubfunctionObjectRef RoutineSubfunctionRef
		{
			get;
		}
		#endregion
		#endregion
	}
	#endregion
}
