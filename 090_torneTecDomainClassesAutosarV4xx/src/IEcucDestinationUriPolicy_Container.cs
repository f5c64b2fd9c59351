using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEcucDestinationUriPolicy_Container of the AUTOSAR model.
    /// </summary>
    public interface IEcucDestinationUriPolicy_Container : IAutosarObject, IAutosarReferrableObject
    {
    }
}
