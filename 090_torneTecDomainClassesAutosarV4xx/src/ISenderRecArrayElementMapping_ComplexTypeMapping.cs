using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISenderRecArrayElementMapping_ComplexTypeMapping of the AUTOSAR model.
    /// </summary>
    public interface ISenderRecArrayElementMapping_ComplexTypeMapping : IAutosarObject
    {
    }
}
