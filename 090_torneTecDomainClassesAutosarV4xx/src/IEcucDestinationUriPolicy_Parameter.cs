using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEcucDestinationUriPolicy_Parameter of the AUTOSAR model.
    /// </summary>
    public interface IEcucDestinationUriPolicy_Parameter : IAutosarObject, IAutosarReferrableObject
    {
    }
}
