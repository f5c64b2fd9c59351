using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIN-SPORADIC-FRAME meta-class.
	/// </summary>
	public partial interface ILinSporadicFrame : IFrame, IFibexElement, ILinFrame
	{
		/// <summary>
		/// Gets the AUTOSAR SUBSTITUTED-FRAME-REFS element.
		/// </summary>
		ILinUnconditionalFrameObjectRefCollection SubstitutedFrameRefs { get; }
	}
}
