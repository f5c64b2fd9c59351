using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISenderRecRecordElementMapping_ComplexTypeMapping of the AUTOSAR model.
    /// </summary>
    public interface ISenderRecRecordElementMapping_ComplexTypeMapping : IAutosarObject
    {
    }
}
