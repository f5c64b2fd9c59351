using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: CouplingPortAsynchronousTrafficShaper CouplingPortCreditBasedShaper CouplingPortEnhancedTrafficShaper
    /// </summary>
    public interface ICouplingPortFifo_Shaper : IAutosarObject, IAutosarReferrableObject
    {
    }
}
