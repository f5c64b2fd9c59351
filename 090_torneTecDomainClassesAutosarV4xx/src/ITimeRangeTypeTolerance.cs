using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITimeRangeTypeTolerance of the AUTOSAR model.
    /// </summary>
    public interface ITimeRangeTypeTolerance : IAutosarObject
    {
    }
}
