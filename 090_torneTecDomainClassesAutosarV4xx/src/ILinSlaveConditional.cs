using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ILinSlaveConditional of the AUTOSAR model.
    /// </summary>
    public interface ILinSlaveConditional : ILinSlaveContent, ILinCommunicationControllerContent, ICommunicationControllerContent, IAutosarObject, IHasVariationPoint
    {
    }
}
