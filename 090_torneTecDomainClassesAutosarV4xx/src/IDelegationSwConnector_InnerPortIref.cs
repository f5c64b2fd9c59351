using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDelegationSwConnector_InnerPortIref of the AUTOSAR model.
    /// </summary>
    public interface IDelegationSwConnector_InnerPortIref : IAutosarObject
    {
    }
}
