namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This data structure is used to convey the frame triggering to schedule and the transmitting interval.
    /// </summary>
    public interface IApplicationEntry : IScheduleTableEntry, ILinScheduleTable_TableEntry
    {
        /// <summary>
        /// The frame to be transmitted by the MasterNode within this ScheduleTableEntry.
        /// </summary>
        ILinFrameTriggeringObjectRef? FrameTriggeringRef { get; }
    }
}
