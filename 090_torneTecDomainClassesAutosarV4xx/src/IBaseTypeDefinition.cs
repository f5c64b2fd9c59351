using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to define a basetype.
    /// </summary>
    public interface IBaseTypeDefinition : IBaseTypeDirectDefinition, IAutosarObject
    {
    }
}
