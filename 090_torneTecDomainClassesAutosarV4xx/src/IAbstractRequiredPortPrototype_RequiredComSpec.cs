using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAbstractRequiredPortPrototype_RequiredComSpec of the AUTOSAR model.
    /// </summary>
    public interface IAbstractRequiredPortPrototype_RequiredComSpec : IAutosarObject
    {
    }
}
