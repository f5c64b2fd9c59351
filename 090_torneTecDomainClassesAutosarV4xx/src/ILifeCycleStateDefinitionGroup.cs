using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIFE-CYCLE-STATE-DEFINITION-GROUP meta-class.
	/// </summary>
	public partial interface ILifeCycleStateDefinitionGroup : IAutosarObject, IIdentifiable, IAtpBlueprint, GalroDorPackage_Element, IAtpBlueprintable
	{
		/// <summary>
		/// Gets the collection of AUTOSAR LC-STATES elements.
		/// </summary>
		ILifeCycleStateCollection LcStates { get; }
	}
}
