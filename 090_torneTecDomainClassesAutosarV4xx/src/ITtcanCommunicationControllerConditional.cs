using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITtcanCommunicationControllerConditional of the AUTOSAR model.
    /// </summary>
    public interface ITtcanCommunicationControllerConditional : IAbstractCanCommunicationControllerContent, ICommunicationControllerContent, IAutosarObject, IHasVariationPoint
    {
    }
}
