using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IClientServerRecordElementMapping_ComplexTypeMapping of the AUTOSAR model.
    /// </summary>
    public interface IClientServerRecordElementMapping_ComplexTypeMapping : IAutosarObject
    {
    }
}
