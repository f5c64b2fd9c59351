/*
 * Typed reference to a FlexRay physical channel, used by a FIFO configuration to name its channel.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	public partial interface IFlexrayPhysicalChannelObjectRef : IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
	{
		#region Properties
		
		/// <summary>
		/// Subtype tag from the physical channel subtype enumeration.
		/// </summary>
		FlexrayPhysicalChannelSubtypesEnum Dest { get; set; }
		
		/// <summary>
		/// Physical channel object the reference resolves to.
		/// </summary>
		IFlexrayPhysicalChannel Target { get; set; }
		
		#endregion Properties
	}
}
