/*
 * Typed reference to a FlexRay NM cluster that derives only from IRef.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	public partial interface IFlexrayNmClusterObjectRef : IRef
	{
		#region Properties
		
		/// <summary>
		/// Subtype tag from the NM cluster subtype enumeration.
		/// </summary>
		FlexrayNmClusterSubtypesEnum Dest { get; set; }
		
		/// <summary>
		/// NM cluster the reference resolves to.
		/// </summary>
		IFlexrayNmCluster Target { get; set; }
		
		#endregion Properties
	}
}
