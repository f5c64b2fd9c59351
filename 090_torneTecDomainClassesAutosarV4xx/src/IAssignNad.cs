/*
 * LIN schedule table entry carrying only a new NAD value, stored as a string without numeric
 * checks.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IAssignNad : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IScheduleTableEntry, ILinConfigurationEntry, ILinScheduleTable_TableEntry
    {
        string NewNad { get; set; }
    }
}
