using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIN-FRAME-OREF meta-class.
	/// </summary>
	public partial interface ILinFrameObjectRef : IAutosarObjectRef
	{
		/// <summary>
		/// Gets or sets the AUTOSAR DEST attribute value of the element as enumeration.
		/// </summary>
		LinFrameSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Gets or sets the destination of the reference as <see cref="ILinFrame"/> object.
		/// </summary>
        ILinFrame Target { get; set; }
		/// <summary>
		/// Gets or sets the destination of the reference as <see cref="ILinEventTriggeredFrame"/> object.
		/// </summary>
		ILinEventTriggeredFrame TargetAsLinEventTriggeredFrame { get; set; }
		/// <summary>
		/// Gets or sets the destination of the reference as <see cref="ILinSporadicFrame"/> object.
		/// </summary>
		ILinSporadicFrame TargetAsLinSporadicFrame { get; set; }
		/// <summary>
		/// Gets or sets the destination of the reference as <see cref="ILinUnconditionalFrame"/> object.
		/// </summary>
		ILinUnconditionalFrame TargetAsLinUnconditionalFrame { get; set; }
	}
}
