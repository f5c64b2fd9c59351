using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IGlobalTimeDomain_Master of the AUTOSAR model.
    /// </summary>
    public interface IGlobalTimeDomain_Master : IAutosarObject, IAutosarReferrableObject
    {
    }
}
