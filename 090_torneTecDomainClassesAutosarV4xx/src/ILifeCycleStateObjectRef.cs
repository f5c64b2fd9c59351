using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIFE-CYCLE-STATE-OREF meta-class.
	/// </summary>
	public partial interface ILifeCycleStateObjectRef : IAutosarObjectRef
	{
		/// <summary>
		/// Gets or sets the AUTOSAR DEST attribute value of the element as enumeration.
		/// </summary>
		LifeCycleStateSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Gets or sets the reference target element.
		/// </summary>
		ILifeCycleState Target { get; set; }
	}
}
