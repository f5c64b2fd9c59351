/*
 * Typed reference to a FlexRay cluster, combining a subtype tag with the target cluster.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	public partial interface IFlexrayClusterObjectRef : IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
	{
		#region Properties
		
		/// <summary>
		/// Subtype tag of the referenced element, from the cluster subtype enumeration.
		/// </summary>
		FlexrayClusterSubtypesEnum Dest { get; set; }
		
		/// <summary>
		/// Cluster object this reference points at.
		/// </summary>
		IFlexrayCluster Target { get; set; }
		
		#endregion Properties
	}
}
