/*
 * Declares a reference narrowed to service resources, used as ServiceResourceRef in
 * cluster-to-resource mappings; unlike the general resource reference it has one Target, typed by
 * the service resource interface, and its own subtype enum.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	#region class ICpSoftwareClusterServiceResourceObjectRef declaration

	/// <summary>
	/// AUTOSAR class ICpSoftwareClusterServiceResourceObjectRef
	/// </summary>
	public interface ICpSoftwareClusterServiceResourceObjectRef : IAutosarObject, IAutosarObjectRef, IRef
	{
		#region interface members

		#region Dest attribute

		CpSoftwareClusterServiceResourceSubtypesEnum Dest
		{
			get;
			set;
		}
		#endregion
		#region Target attribute

		ICpSoftwareClusterServiceResource Target
		{
			get;
			set;
		}
		#endregion
		#endregion
	}
	#endregion
}
