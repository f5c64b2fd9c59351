/*
 * LIN schedule table entry holding a list of frame PIDs and a start index that is typed as a
 * string rather than a number.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IAssignFrameIdRange : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IScheduleTableEntry, ILinConfigurationEntry, ILinScheduleTable_TableEntry
    {
        IFramePidCollection FramePids { get; }

        string StartIndex { get; set; }
    }
}
