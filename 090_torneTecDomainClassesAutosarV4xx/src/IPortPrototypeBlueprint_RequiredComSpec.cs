using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: ClientComSpec ModeSwitchReceiverComSpec NonqueuedReceiverComSpec NvRequireComSpec ParameterRequireComSpec PersistencyDataRequiredComSpec PersistencyFileRequiredComSpec QueuedReceiverComSpec
    /// </summary>
    public interface IPortPrototypeBlueprint_RequiredComSpec : IAutosarObject
    {
    }
}
