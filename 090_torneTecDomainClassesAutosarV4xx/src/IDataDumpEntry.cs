/*
 * Declares a schedule table entry that carries a list of byte values.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IDataDumpEntry : IAutosarObject, System.IComparable, IXmlFormat, IScheduleTableEntry, ILinConfigurationEntry, ILinScheduleTable_TableEntry
    {
        /// <summary>
        /// Get-only list that is edited in place; each byte value is kept as a string.
        /// </summary>
        IList<string> ByteValues
        { get; }

    } // IDataDumpEntry
} // torneTec.DomainClasses.Autosar V4xx
