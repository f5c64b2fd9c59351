using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswInternalBehavior_Entity of the AUTOSAR model.
    /// </summary>
    public interface IBswInternalBehavior_Entity : IAutosarObject, IAutosarReferrableObject
    {
    }
}
