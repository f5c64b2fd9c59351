using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IFieldSenderComSpec_InitValue of the AUTOSAR model.
    /// </summary>
    public interface IFieldSenderComSpec_InitValue : IAutosarObject
    {
    }
}
