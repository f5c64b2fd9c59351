using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAutosarEngineeringObject of the AUTOSAR model.
    /// </summary>
    public interface IAutosarEngineeringObject : IEngineeringObject, IAutosarObject
    {
    }
}
