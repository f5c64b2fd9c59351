using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISwcServiceDependency_ServiceNeeds of the AUTOSAR model.
    /// </summary>
    public interface ISwcServiceDependency_ServiceNeeds : IAutosarObject, IAutosarReferrableObject
    {
    }
}
