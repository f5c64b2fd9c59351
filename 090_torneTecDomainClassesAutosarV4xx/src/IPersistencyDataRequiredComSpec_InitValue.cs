using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IPersistencyDataRequiredComSpec_InitValue of the AUTOSAR model.
    /// </summary>
    public interface IPersistencyDataRequiredComSpec_InitValue : IAutosarObject
    {
    }
}
