using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IClientServerToSignalGroupMapping_CompositeTypeMapping of the AUTOSAR model.
    /// </summary>
    public interface IClientServerToSignalGroupMapping_CompositeTypeMapping : IAutosarObject
    {
    }
}
