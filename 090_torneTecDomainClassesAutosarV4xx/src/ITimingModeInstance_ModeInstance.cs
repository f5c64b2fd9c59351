using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITimingModeInstance_ModeInstance of the AUTOSAR model.
    /// </summary>
    public interface ITimingModeInstance_ModeInstance : IAutosarObject
    {
    }
}
