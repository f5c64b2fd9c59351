using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICouplingPortFifo_Shaper of the AUTOSAR model.
    /// </summary>
    public interface ICouplingPortFifo_Shaper : IAutosarObject, IAutosarReferrableObject
    {
    }
}
