using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISystemMapping_CryptoServiceMapping of the AUTOSAR model.
    /// </summary>
    public interface ISystemMapping_CryptoServiceMapping : IAutosarObject, IAutosarReferrableObject
    {
    }
}
