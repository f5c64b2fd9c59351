using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: FieldSenderComSpec ModeSwitchSenderComSpec NonqueuedSenderComSpec NvProvideComSpec ParameterProvideComSpec QueuedSenderComSpec ServerComSpec
    /// </summary>
    public interface IPortPrototypeBlueprint_ProvidedComSpec : IAutosarObject
    {
    }
}
