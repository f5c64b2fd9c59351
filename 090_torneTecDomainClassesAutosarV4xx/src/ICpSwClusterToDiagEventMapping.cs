/*
 * Declares a diagnostic mapping from a software cluster resource to a diagnostic event, with both
 * links exposed as get-only references whose targets are set on the returned objects.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	#region class ICpSwClusterToDiagEventMapping declaration

	/// <summary>
	/// AUTOSAR class ICpSwClusterToDiagEventMapping
	/// </summary>
	public interface ICpSwClusterToDiagEventMapping : IAutosarObject, IIdentifiable, IDiagnosticMapping
	{
		#region interface members

		#region CpSoftwareClusterResourceRef attribute

		ICpSoftwareClusterResourceObjectRef CpSoftwareClusterResourceRef
		{
			get;
		}
		#endregion
		#region DiagnosticEventRef attribute

		IDiagnosticEventObjectRef DiagnosticEventRef
		{
			get;
		}
		#endregion
		#endregion
	}
	#endregion
}
