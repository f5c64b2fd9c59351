using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IIdsmTimestampProviderInterface of the AUTOSAR model.
    /// </summary>
    public interface IIdsmTimestampProviderInterface : IAutosarObject
    {
    }
}
