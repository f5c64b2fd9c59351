using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IClientServerArrayElementMapping_ComplexTypeMapping of the AUTOSAR model.
    /// </summary>
    public interface IClientServerArrayElementMapping_ComplexTypeMapping : IAutosarObject
    {
    }
}
