using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICouplingPortDetails_CouplingPortStructuralElement of the AUTOSAR model.
    /// </summary>
    public interface ICouplingPortDetails_CouplingPortStructuralElement : IAutosarObject, IAutosarReferrableObject
    {
    }
}
