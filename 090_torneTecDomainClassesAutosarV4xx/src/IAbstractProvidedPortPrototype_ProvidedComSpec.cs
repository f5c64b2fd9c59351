using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAbstractProvidedPortPrototype_ProvidedComSpec of the AUTOSAR model.
    /// </summary>
    public interface IAbstractProvidedPortPrototype_ProvidedComSpec : IAutosarObject
    {
    }
}
