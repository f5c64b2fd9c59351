using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to define a further qualification of semantics of sub-classes of PortPrototype.
    /// </summary>
    public interface IPortPrototypeProps : IRPortPrototypeProps, IAutosarObject
    {
    }
}
