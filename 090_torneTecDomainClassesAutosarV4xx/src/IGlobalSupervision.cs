/*
 * Describes a referrable global supervision that gathers alive, deadline, logical, no-checkpoint
 * and no-supervision entries with supervision modes and checkpoint transitions, each in its own
 * get-only collection.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="GlobalSupervision"/>.
	/// </summary>
	public partial interface IGlobalSupervision : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
	{

		IAliveSupervisionCollection AliveSupervisions { get; }

		IDeadlineSupervisionCollection DeadlineSupervisions { get; }

		ILogicalSupervisionCollection LogicalSupervisions { get; }

		INoCheckpointSupervisionCollection NoCheckpointSupervisions { get; }

		INoSupervisionCollection NoSupervisions { get; }

		ISupervisionModeCollection SupervisionModes { get; }

		/// <summary>
		/// Get-only like the others, so entries are added through the collection itself.
		/// </summary>
		ICheckpointTransitionCollection Transitions { get; }

	}
}
