using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIN-EVENT-TRIGGERED-FRAME meta-class.
	/// </summary>
	public partial interface ILinEventTriggeredFrame : IFrame, IFibexElement, ILinFrame
	{
		/// <summary>
		/// Gets the AUTOSAR COLLISION-RESOLVING-SCHEDULE-REF element.
		/// </summary>
		ILinScheduleTableObjectRef CollisionResolvingScheduleRef { get; }
		/// <summary>
		/// Gets the AUTOSAR LIN-UNCONDITIONAL-FRAME-REFS element.
		/// </summary>
		ILinUnconditionalFrameObjectRefCollection LinUnconditionalFrameRefs { get; }
	}
}
