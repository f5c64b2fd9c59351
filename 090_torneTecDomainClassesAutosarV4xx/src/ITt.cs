using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to express specific technical terms. The kind of term is denoted in the attribute \"type\".
    /// </summary>
    public interface ITt : IStringObject, IAutosarObject
    {
    }
}
