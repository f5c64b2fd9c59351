using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: ApplicationEntry AssignFrameId AssignFrameIdRange AssignNad ConditionalChangeNad DataDumpEntry FreeFormat SaveConfigurationEntry UnassignFrameId
    /// </summary>
    public interface ILinScheduleTable_TableEntry : IAutosarObject
    {
    }
}
