namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Provides references to <see cref="Frame"/> objects with the help of their path.
	/// <para>UML: Reference to an object with 9 possible subtypes</para><para>XML: complex type <c>frame</c> with 9 possible subtypes</para>
	/// </summary>
	public partial interface IFrameObjectRef : IAutosarObject, IAutosarObjectRef, IRef
	{

		/// <summary>
		/// The summary lists 9 possible subtypes, and each has its own TargetAs accessor below;
		/// Dest records which of them is meant.
		/// </summary>
		FrameSubtypesEnum Dest { get; set; }

		/// <summary>
		/// The general Target accessor works for any frame subtype; the TargetAs accessors give
		/// typed access to one subtype.
		/// </summary>
		IFrame Target { get; set; }

		ICanFrame TargetAsCanFrame { get; set; }

		IEthernetFrame TargetAsEthernetFrame { get; set; }

		IFlexrayFrame TargetAsFlexrayFrame { get; set; }

		IGenericEthernetFrame TargetAsGenericEthernetFrame { get; set; }

		IIeee1722TpEthernetFrame TargetAsIeee1722TpEthernetFrame { get; set; }

		ILinEventTriggeredFrame TargetAsLinEventTriggeredFrame { get; set; }

		ILinSporadicFrame TargetAsLinSporadicFrame { get; set; }

		ILinUnconditionalFrame TargetAsLinUnconditionalFrame { get; set; }

		IUserDefinedEthernetFrame TargetAsUserDefinedEthernetFrame { get; set; }

	}
}
