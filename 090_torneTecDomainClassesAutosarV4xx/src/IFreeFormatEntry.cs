using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// FreeFormat transmits a fixed master request frame with the eight data bytes provided. This may for instance be used to issue user specific fixed frames.
    /// </summary>
    public interface IFreeFormatEntry : IFreeFormat, IScheduleTableEntry, IAutosarObject
    {
    }
}
