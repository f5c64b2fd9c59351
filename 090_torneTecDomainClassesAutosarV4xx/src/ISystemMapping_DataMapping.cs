using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: ClientServerToSignalGroupMapping ClientServerToSignalMapping SenderReceiverCompositeElementToSignalMapping SenderReceiverToSignalGroupMapping SenderReceiverToSignalMapping TriggerToSignalMapping
    /// </summary>
    public interface ISystemMapping_DataMapping : IAutosarObject
    {
    }
}
