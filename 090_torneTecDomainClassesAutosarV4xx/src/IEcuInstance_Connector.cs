using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEcuInstance_Connector of the AUTOSAR model.
    /// </summary>
    public interface IEcuInstance_Connector : IAutosarObject, IAutosarReferrableObject
    {
    }
}
