using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITransmissionComSpecProps_OnChangeDataPrototype of the AUTOSAR model.
    /// </summary>
    public interface ITransmissionComSpecProps_OnChangeDataPrototype : IAutosarObject
    {
    }
}
