using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIFE-CYCLE-INFO-SET meta-class.
	/// </summary>
	public partial interface ILifeCycleInfoSet : IAutosarObject, IIdentifiable, GalroDorElement
	{
		/// <summary>
		/// Gets the AUTOSAR DEFAULT-LC-STATE-REF element.
		/// </summary>
		ILifeCycleStateObjectRef DefaultLcStateRef { get; }
		/// <summary>
		/// Gets the AUTOSAR DEFAULT-PERIOD-BEGIN element.
		/// </summary>
		ILifeCyclePeriod DefaultPeriodBegin { get; set; }
		/// <summary>
		/// Gets the AUTOSAR DEFAULT-PERIOD-END element.
		/// </summary>
		ILifeCyclePeriod DefaultPeriodEnd { get; set; }
		/// <summary>
		/// Gets the collection of AUTOSAR LIFE-CYCLE-INFOS elements.
		/// </summary>
		ILifeCycleInfoCollection LifeCycleInfos { get; }
		/// <summary>
		/// Gets the AUTOSAR USED-LIFE-CYCLE-STATE-DEFINITION-GROUP-REF element.
		/// </summary>
		ILifeCycleStateDefinitionGroupObjectRef UsedLifeCycleStateDefinitionGroupRef { get; }
		
		/// <summary>
		/// Creates the AUTOSAR DEFAULT-PERIOD-BEGIN element.
		/// </summary>
		ILifeCyclePeriod CreateDefaultPeriodBegin();
		
		/// <summary>
		/// Creates the AUTOSAR DEFAULT-PERIOD-END element.
		/// </summary>
		ILifeCyclePeriod CreateDefaultPeriodEnd();
	}
}
