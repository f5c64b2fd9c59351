using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IRunnableEntity_ServerCallPoint of the AUTOSAR model.
    /// </summary>
    public interface IRunnableEntity_ServerCallPoint : IAutosarObject, IAutosarReferrableObject
    {
    }
}
