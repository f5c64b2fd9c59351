using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Specifies the required access control.
	/// </summary>
	public partial interface IDiagnosticSovdMethodPrimitive : IIdentifiable, IAutosarReferrableObject
	{
		/// <summary>
		/// contained element AccessPermissionRef
		/// [atpUriDef]
		/// </summary>
		IDiagnosticAccessPermissionObjectRef AccessPermissionRef { get;
 }
	}
}
