using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IApplicationEndpoint_TpConfiguration of the AUTOSAR model.
    /// </summary>
    public interface IApplicationEndpoint_TpConfiguration : IAutosarObject
    {
    }
}
