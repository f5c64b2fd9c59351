using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents a abstract base class for features that can be supported by a RunnableEntity.
    /// </summary>
    public interface ISwcSupportedFeature : ICommunicationBufferLocking, IAutosarObject
    {
    }
}
