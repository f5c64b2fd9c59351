using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IIdsmContextProviderInterface of the AUTOSAR model.
    /// </summary>
    public interface IIdsmContextProviderInterface : IAutosarObject
    {
    }
}
