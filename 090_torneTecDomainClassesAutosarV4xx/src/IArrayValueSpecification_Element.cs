using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IArrayValueSpecification_Element of the AUTOSAR model.
    /// </summary>
    public interface IArrayValueSpecification_Element : IAutosarObject
    {
    }
}
