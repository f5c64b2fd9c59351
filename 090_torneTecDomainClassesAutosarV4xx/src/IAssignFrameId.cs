/*
 * LIN schedule table entry that pairs a frame triggering reference with a message identifier kept
 * as a string, so no numeric range is enforced.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IAssignFrameId : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IScheduleTableEntry, ILinConfigurationEntry, ILinScheduleTable_TableEntry
    {
        ILinFrameTriggeringObjectRef AssignedFrameTriggeringRef { get; }

        string MessageId { get; set; }
    }
}
