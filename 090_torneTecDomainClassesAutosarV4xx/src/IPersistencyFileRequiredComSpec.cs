using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to define port-specific attributes for supporting use cases of file persistency on the required side.
    /// </summary>
    public interface IPersistencyFileRequiredComSpec : IAbstractPersistencyRequireComSpec, IRPortComSpec, IAutosarObject, IAbstractRequiredPortPrototype_RequiredComSpec, IPortPrototypeBlueprint_RequiredComSpec
    {
    }
}
