/*
 * Typed reference to an AR-TP node, pairing a subtype tag with the referenced node object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	public partial interface IFlexrayArTpNodeObjectRef : IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
	{
		#region Properties
		
		/// <summary>
		/// Subtype tag of the referenced element, drawn from the node subtype enumeration.
		/// </summary>
		FlexrayArTpNodeSubtypesEnum Dest { get; set; }
		
		/// <summary>
		/// Node object the reference resolves to.
		/// </summary>
		IFlexrayArTpNode Target { get; set; }
		
		#endregion Properties
	}
}
