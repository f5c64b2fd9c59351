using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IPersistencyKeyValuePair_InitValue of the AUTOSAR model.
    /// </summary>
    public interface IPersistencyKeyValuePair_InitValue : IAutosarObject
    {
    }
}
