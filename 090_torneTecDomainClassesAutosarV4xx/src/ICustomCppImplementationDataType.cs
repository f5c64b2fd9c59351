using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICustomCppImplementationDataType of the AUTOSAR model.
    /// </summary>
    public interface ICustomCppImplementationDataType : IAutosarObject
    {
    }
}
