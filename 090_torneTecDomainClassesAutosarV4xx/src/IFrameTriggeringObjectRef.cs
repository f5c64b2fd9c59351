namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Provides references to <see cref="FrameTriggering"/> objects with the help of their path.
	/// </summary>
	public partial interface IFrameTriggeringObjectRef : IAutosarObject, IAutosarObjectRef, IRef
	{

		FrameTriggeringSubtypesEnum Dest { get; set; }

		IFrameTriggering Target { get; set; }

		/// <summary>
		/// There are four TargetAs accessors, one per frame triggering subtype, next to the general
		/// Target.
		/// </summary>
		ICanFrameTriggering TargetAsCanFrameTriggering { get; set; }

		IEthernetFrameTriggering TargetAsEthernetFrameTriggering { get; set; }

		IFlexrayFrameTriggering TargetAsFlexrayFrameTriggering { get; set; }

		ILinFrameTriggering TargetAsLinFrameTriggering { get; set; }

	}
}
