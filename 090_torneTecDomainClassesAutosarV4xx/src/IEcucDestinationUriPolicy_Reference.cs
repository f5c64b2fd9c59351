using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEcucDestinationUriPolicy_Reference of the AUTOSAR model.
    /// </summary>
    public interface IEcucDestinationUriPolicy_Reference : IAutosarObject, IAutosarReferrableObject
    {
    }
}
