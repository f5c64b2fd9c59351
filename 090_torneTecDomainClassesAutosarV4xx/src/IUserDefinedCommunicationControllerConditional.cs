using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUserDefinedCommunicationControllerConditional of the AUTOSAR model.
    /// </summary>
    public interface IUserDefinedCommunicationControllerConditional : ICommunicationControllerContent, IAutosarObject, IHasVariationPoint
    {
    }
}
