using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IApApplicationEndpoint_TpConfiguration of the AUTOSAR model.
    /// </summary>
    public interface IApApplicationEndpoint_TpConfiguration : IAutosarObject
    {
    }
}
