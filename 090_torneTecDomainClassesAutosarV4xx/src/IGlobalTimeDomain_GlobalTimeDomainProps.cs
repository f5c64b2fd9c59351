using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IGlobalTimeDomain_GlobalTimeDomainProps of the AUTOSAR model.
    /// </summary>
    public interface IGlobalTimeDomain_GlobalTimeDomainProps : IAutosarObject
    {
    }
}
