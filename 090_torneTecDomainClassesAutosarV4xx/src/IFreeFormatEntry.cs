using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IFreeFormatEntry of the AUTOSAR model.
    /// </summary>
    public interface IFreeFormatEntry : IFreeFormat, IScheduleTableEntry, IAutosarObject
    {
    }
}
