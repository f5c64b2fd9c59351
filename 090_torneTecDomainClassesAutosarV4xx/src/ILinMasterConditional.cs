using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ILinMasterConditional of the AUTOSAR model.
    /// </summary>
    public interface ILinMasterConditional : ILinMasterContent, ILinCommunicationControllerContent, ICommunicationControllerContent, IAutosarObject, IHasVariationPoint
    {
    }
}
