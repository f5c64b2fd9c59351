namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="FrameTriggering"/>.
	/// </summary>
	public partial interface IFrameTriggering : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint
	{

		/// <summary>
		/// A triggering can refer to several frame ports but only one frame.
		/// </summary>
		IFramePortObjectRefCollection FramePortRefs { get; }

		/// <summary>
		/// The FrameRef getter exposes one reference object; its target is set through that object.
		/// </summary>
		IFrameObjectRef FrameRef { get; }

		IPduTriggeringRefConditionalCollection PduTriggerings { get; }

	}
}
