using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IFlexrayClusterConditional of the AUTOSAR model.
    /// </summary>
    public interface IFlexrayClusterConditional : IAutosarObject
    {
    }
}
