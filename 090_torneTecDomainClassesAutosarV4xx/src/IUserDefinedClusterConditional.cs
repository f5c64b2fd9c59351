using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUserDefinedClusterConditional of the AUTOSAR model.
    /// </summary>
    public interface IUserDefinedClusterConditional : ICommunicationClusterContent, IAutosarObject, IHasVariationPoint
    {
    }
}
