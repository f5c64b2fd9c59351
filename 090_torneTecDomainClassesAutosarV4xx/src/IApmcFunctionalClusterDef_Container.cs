using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IApmcFunctionalClusterDef_Container of the AUTOSAR model.
    /// </summary>
    public interface IApmcFunctionalClusterDef_Container : IAutosarObject, IAutosarReferrableObject
    {
    }
}
