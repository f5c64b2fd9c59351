using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIN-ERROR-RESPONSE meta-class.
	/// </summary>
	public partial interface ILinErrorResponse : IAutosarObject
	{
		/// <summary>
		/// Gets the AUTOSAR FRAME-TRIGGERING-REF element.
		/// </summary>
		ILinFrameTriggeringObjectRef FrameTriggeringRef { get; }
		/// <summary>
		/// Gets or sets the AUTOSAR RESPONSE-ERROR-POSITION element contents as string.
		/// </summary>
		string ResponseErrorPosition { get; set; }
		/// <summary>
		/// Gets the AUTOSAR RESPONSE-ERROR-REF element.
		/// </summary>
		IISignalTriggeringObjectRef ResponseErrorRef { get; }
	}
}
