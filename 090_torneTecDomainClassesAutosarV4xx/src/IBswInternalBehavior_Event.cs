using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswInternalBehavior_Event of the AUTOSAR model.
    /// </summary>
    public interface IBswInternalBehavior_Event : IAutosarObject, IAutosarReferrableObject
    {
    }
}
