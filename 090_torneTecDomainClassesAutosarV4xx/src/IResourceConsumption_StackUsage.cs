using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IResourceConsumption_StackUsage of the AUTOSAR model.
    /// </summary>
    public interface IResourceConsumption_StackUsage : IAutosarObject, IAutosarReferrableObject
    {
    }
}
