using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IQueuedSenderComSpec of the AUTOSAR model.
    /// </summary>
    public interface IQueuedSenderComSpec : ISenderComSpec, IPPortComSpec, IAutosarObject, IAbstractProvidedPortPrototype_ProvidedComSpec, IPortPrototypeBlueprint_ProvidedComSpec
    {
    }
}
