using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEcuInstance_CommController of the AUTOSAR model.
    /// </summary>
    public interface IEcuInstance_CommController : IAutosarObject, IAutosarReferrableObject
    {
    }
}
