using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISaveConfigurationEntry of the AUTOSAR model.
    /// </summary>
    public interface ISaveConfigurationEntry : ILinConfigurationEntry, IScheduleTableEntry, IAutosarObject, ILinScheduleTable_TableEntry
    {
    }
}
