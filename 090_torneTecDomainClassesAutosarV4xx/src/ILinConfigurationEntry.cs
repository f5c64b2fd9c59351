using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIN-CONFIGURATION-ENTRY meta-class.
	/// </summary>
	public partial interface ILinConfigurationEntry : IScheduleTableEntry
	{
		/// <summary>
		/// Gets the AUTOSAR ASSIGNED-CONTROLLER-REF element.
		/// </summary>
		ILinSlaveObjectRef AssignedControllerRef { get; }
		/// <summary>
		/// Gets the AUTOSAR ASSIGNED-LIN-SLAVE-CONFIG-REF element.
		/// </summary>
		ILinSlaveConfigIdentObjectRef AssignedLinSlaveConfigRef { get; }
	}
}
