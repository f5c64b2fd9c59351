using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ILinScheduleTable_TableEntry of the AUTOSAR model.
    /// </summary>
    public interface ILinScheduleTable_TableEntry : IAutosarObject
    {
    }
}
