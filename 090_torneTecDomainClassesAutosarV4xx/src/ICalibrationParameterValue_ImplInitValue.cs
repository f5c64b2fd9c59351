using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICalibrationParameterValue_ImplInitValue of the AUTOSAR model.
    /// </summary>
    public interface ICalibrationParameterValue_ImplInitValue : IAutosarObject
    {
    }
}
