using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIFE-CYCLE-STATE-DEFINITION-GROUP-OREF meta-class.
	/// </summary>
	public partial interface ILifeCycleStateDefinitionGroupObjectRef : IAutosarObjectRef
	{
		/// <summary>
		/// Gets or sets the AUTOSAR DEST attribute value of the element as enumeration.
		/// </summary>
		LifeCycleStateDefinitionGroupSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Gets or sets the reference target element.
		/// </summary>
		ILifeCycleStateDefinitionGroup Target { get; set; }
	}
}
