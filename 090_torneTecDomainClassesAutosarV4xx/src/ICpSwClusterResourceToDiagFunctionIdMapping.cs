/*
 * Declares a diagnostic mapping between a software cluster resource and a diagnostic function
 * identifier; both references are get-only, so links are set on the returned reference objects
 * rather than by replacing them.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	#region class ICpSwClusterResourceToDiagFunctionIdMapping declaration

	/// <summary>
	/// AUTOSAR class ICpSwClusterResourceToDiagFunctionIdMapping
	/// </summary>
	public interface ICpSwClusterResourceToDiagFunctionIdMapping : IAutosarObject, IIdentifiable, IDiagnosticMapping
	{
		#region interface members

		#region CpSoftwareClusterResourceRef attribute

		ICpSoftwareClusterResourceObjectRef CpSoftwareClusterResourceRef
		{
			get;
		}
		#endregion
		#region FunctionIdentifierRef attribute

		IDiagnosticFunctionIdentifierObjectRef FunctionIdentifierRef
		{
			get;
		}
		#endregion
		#endregion
	}
	#endregion
}
