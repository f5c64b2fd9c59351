using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IPortPrototypeBlueprint_RequiredComSpec of the AUTOSAR model.
    /// </summary>
    public interface IPortPrototypeBlueprint_RequiredComSpec : IAutosarObject
    {
    }
}
