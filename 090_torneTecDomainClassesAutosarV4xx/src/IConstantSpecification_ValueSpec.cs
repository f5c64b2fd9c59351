using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IConstantSpecification_ValueSpec of the AUTOSAR model.
    /// </summary>
    public interface IConstantSpecification_ValueSpec : IAutosarObject
    {
    }
}
