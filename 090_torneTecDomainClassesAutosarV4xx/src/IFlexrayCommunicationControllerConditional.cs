using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IFlexrayCommunicationControllerConditional of the AUTOSAR model.
    /// </summary>
    public interface IFlexrayCommunicationControllerConditional : IFlexrayCommunicationControllerContent, ICommunicationControllerContent, IAutosarObject, IHasVariationPoint
    {
    }
}
