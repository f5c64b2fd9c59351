using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICanCommunicationControllerConditional of the AUTOSAR model.
    /// </summary>
    public interface ICanCommunicationControllerConditional : IAbstractCanCommunicationControllerContent, ICommunicationControllerContent, IAutosarObject, IHasVariationPoint
    {
    }
}
