/*
 * Declares a diagnostic mapping that ties a software cluster resource to a diagnostic data
 * element, each through a get-only reference property, so callers change the returned reference
 * objects instead of assigning new ones.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	#region class ICpSwClusterResourceToDiagDataElemMapping declaration

	/// <summary>
	/// AUTOSAR class ICpSwClusterResourceToDiagDataElemMapping
	/// </summary>
	public interface ICpSwClusterResourceToDiagDataElemMapping : IAutosarObject, IIdentifiable, IDiagnosticMapping
	{
		#region interface members

		#region CpSoftwareClusterResourceRef attribute

		ICpSoftwareClusterResourceObjectRef CpSoftwareClusterResourceRef
		{
			get;
		}
		#endregion
		#region DiagnosticDataElementRef attribute

		IDiagnosticDataElementObjectRef DiagnosticDataElementRef
		{
			get;
		}
		#endregion
		#endregion
	}
	#endregion
}
