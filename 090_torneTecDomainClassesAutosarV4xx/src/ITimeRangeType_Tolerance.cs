using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITimeRangeType_Tolerance of the AUTOSAR model.
    /// </summary>
    public interface ITimeRangeType_Tolerance : IAutosarObject
    {
    }
}
