using torneTec.DomainClasses.Autosar.Foundation;
using ECUC = torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This element clusters the information set that is needed to define the timing of an absolutely scheduled message (ISignalIPdu or unconditional FlexRay frame). For example this information consists of the actual communication slot within the communication cycle and the cycle number.
	/// </summary>
	public interface IFlexrayAbsolutelyScheduledTiming : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
	{
		#region General

		IFlexrayAbsolutelyScheduledTiming_CommunicationCycle CommunicationCycle
		{
			// Abstract slot: CycleCounter and CycleRepetition are typed views of it, so only one
			// is meaningful at a time.
			get;
			set;
		}

		string SlotId
		{
			// Kept as a string, so parsing it as a number and checking its range are left to the
			// caller.
			get;
			set;
		}

		/// <summary>
		/// As IFlexrayAbsolutelyScheduledTiming_CommunicationCycle is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		ICycleCounter CycleCounter
		{
			get;
			set;
		}

		/// <summary>
		/// As IFlexrayAbsolutelyScheduledTiming_CommunicationCycle is not concrete, this prop is readonly (i.e. cannot be assigned). 
		/// Use CType for type conversion and IsOfType to check the actual type..
		/// </summary>
		ICycleRepetition CycleRepetition
		{
			get;
			set;
		}
		#endregion

		#region Create... methods

		/// <summary>
		/// Fills CommunicationCycle with a cycle counter, in place of a cycle repetition.
		/// </summary>
		ICycleCounter CreateCommunicationCycleAsCycleCounter();

		/// <summary>
		/// Fills CommunicationCycle with a cycle repetition, in place of a cycle counter.
		/// </summary>
		ICycleRepetition CreateCommunicationCycleAsCycleRepetition();
		#endregion
	}

	/// <summary>
	/// This is the collection class for class IFlexrayAbsolutelyScheduledTiming.
	/// </summary>
	public interface IFlexrayAbsolutelyScheduledTimingCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IFlexrayAbsolutelyScheduledTiming>
	{
		#region Add... methods

		/// <summary>
		/// Adds a new element to the collection. 
		/// </summary>
		IFlexrayAbsolutelyScheduledTiming AddNew();
		#endregion
	}
}
