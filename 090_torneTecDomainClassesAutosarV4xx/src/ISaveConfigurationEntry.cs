using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This service is used to notify a slave node to store its configuration.
    /// </summary>
    public interface ISaveConfigurationEntry : ILinConfigurationEntry, IScheduleTableEntry, IAutosarObject, ILinScheduleTable_TableEntry
    {
    }
}
