using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUserDefinedCommunicationControllerContent of the AUTOSAR model.
    /// </summary>
    public interface IUserDefinedCommunicationControllerContent : IUserDefinedCommunicationControllerConditional, ICommunicationControllerContent, IAutosarObject, IHasVariationPoint
    {
    }
}
