using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Maximum allowable deviation
    /// </summary>
    public interface ITimeRangeTypeTolerance : IAutosarObject
    {
    }
}
