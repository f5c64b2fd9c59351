using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Communication attributes specific to distribution of events (PPortPrototype, SenderReceiverInterface and dataElement carries an \"event\").
    /// </summary>
    public interface IQueuedSenderComSpec : ISenderComSpec, IPPortComSpec, IAutosarObject, IAbstractProvidedPortPrototype_ProvidedComSpec, IPortPrototypeBlueprint_ProvidedComSpec
    {
    }
}
