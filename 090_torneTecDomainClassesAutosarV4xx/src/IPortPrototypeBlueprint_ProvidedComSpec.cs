using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IPortPrototypeBlueprint_ProvidedComSpec of the AUTOSAR model.
    /// </summary>
    public interface IPortPrototypeBlueprint_ProvidedComSpec : IAutosarObject
    {
    }
}
