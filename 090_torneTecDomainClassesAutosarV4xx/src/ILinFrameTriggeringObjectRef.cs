using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIN-FRAME-TRIGGERING-OREF meta-class.
	/// </summary>
	public partial interface ILinFrameTriggeringObjectRef : IAutosarObjectRef
	{
		/// <summary>
		/// Gets or sets the AUTOSAR DEST attribute value of the element as enumeration.
		/// </summary>
		LinFrameTriggeringSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Gets or sets the reference target element.
		/// </summary>
		ILinFrameTriggering Target { get; set; }
	}
}
