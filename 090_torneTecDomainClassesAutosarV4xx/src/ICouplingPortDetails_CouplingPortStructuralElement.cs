using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: CouplingPortFifo CouplingPortScheduler CouplingPortShaper
    /// </summary>
    public interface ICouplingPortDetails_CouplingPortStructuralElement : IAutosarObject, IAutosarReferrableObject
    {
    }
}
