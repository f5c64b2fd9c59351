/*
 * Declares a reference to a software cluster resource; resource-to-partition mappings and the
 * diagnostic mappings hold one as a get-only property. Dest carries a subtype enum, Target is
 * typed by the common resource interface, and two further properties are typed by the
 * communication and service resource interfaces.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	#region class ICpSoftwareClusterResourceObjectRef declaration

	/// <summary>
	/// AUTOSAR class ICpSoftwareClusterResourceObjectRef
	/// </summary>
	public interface ICpSoftwareClusterResourceObjectRef : IAutosarObject, IAutosarObjectRef, IRef
	{
		#region interface members

		#region Dest attribute

		CpSoftwareClusterResourceSubtypesEnum Dest
		{
			get;
			set;
		}
		#endregion
		#region Target attribute

		ICpSoftwareClusterResource Target
		{
			get;
			set;
		}
		#endregion
		#region TargetAsCpSoftwareClusterCommunicationResource attribute

		ICpSoftwareClusterCommunicationResource TargetAsCpSoftwareClusterCommunicationResource
		{
			get;
			set;
		}
		#endregion
		#region TargetAsCpSoftwareClusterServiceResource attribute

		ICpSoftwareClusterServiceResource TargetAsCpSoftwareClusterServiceResource
		{
			get;
			set;
		}
		#endregion
		#endregion
	}
	#endregion
}
