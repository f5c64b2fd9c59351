/*
 * Declares a service resource that is both a software cluster resource and a resource pool entry,
 * so a pool's Resources collection can create and hold it; ResourceNeedsRefs is get-only.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	#region class ICpSoftwareClusterServiceResource declaration

	/// <summary>
	/// AUTOSAR class ICpSoftwareClusterServiceResource
	/// </summary>
	public interface ICpSoftwareClusterServiceResource : IAutosarObject, IIdentifiable, ICpSoftwareClusterResource, ICpSoftwareClusterResourcePool_Resource
	{
		#region interface members

		#region ResourceNeedsRefs collection

		IEcucContainerValueObjectRefCollection ResourceNeedsRefs
		{
			get;
		}
		#endregion
		#endregion
	}
	#endregion
}
