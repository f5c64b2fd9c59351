using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This denotes an engineering object being part of the process. It is a specialization of the abstract class EngineeringObject for usage within AUTOSAR.
    /// </summary>
    public interface IAutosarEngineeringObject : IEngineeringObject, IAutosarObject
    {
    }
}
