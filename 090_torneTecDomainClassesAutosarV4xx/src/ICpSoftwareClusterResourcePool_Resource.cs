using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICpSoftwareClusterResourcePool_Resource of the AUTOSAR model.
    /// </summary>
    public interface ICpSoftwareClusterResourcePool_Resource : IAutosarObject, IAutosarReferrableObject
    {
    }
}
