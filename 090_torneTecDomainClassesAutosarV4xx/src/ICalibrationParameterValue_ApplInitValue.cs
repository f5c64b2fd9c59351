using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICalibrationParameterValue_ApplInitValue of the AUTOSAR model.
    /// </summary>
    public interface ICalibrationParameterValue_ApplInitValue : IAutosarObject
    {
    }
}
