using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Logical supervision made of initial and final checkpoint references plus transition
	/// references, all get-only reference collections.
	/// </summary>
	public interface ILogicalSupervision : IIdentifiable, IPhmSupervision
	{
		/// <summary>
		/// Gets the <b>InitialCheckpointRefs</b> aggregation.
		/// </summary>
		ISupervisionCheckpointObjectRefCollection InitialCheckpointRefs { get; }

		/// <summary>
		/// Gets the <b>FinalCheckpointRefs</b> aggregation.
		/// </summary>
		ISupervisionCheckpointObjectRefCollection FinalCheckpointRefs { get; }

		/// <summary>
		/// Gets the <b>TransitionRefs</b> aggregation.
		/// </summary>
		ICheckpointTransitionObjectRefCollection TransitionRefs { get; }

	} // ILogicalSupervision
} // namespace torneTec.DomainClasses.Autosar.V4xx
