using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IPersistencyFileRequiredComSpec of the AUTOSAR model.
    /// </summary>
    public interface IPersistencyFileRequiredComSpec : IAbstractPersistencyRequireComSpec, IRPortComSpec, IAutosarObject, IAbstractRequiredPortPrototype_RequiredComSpec, IPortPrototypeBlueprint_RequiredComSpec
    {
    }
}
