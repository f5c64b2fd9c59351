using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISwcInternalBehavior_Event of the AUTOSAR model.
    /// </summary>
    public interface ISwcInternalBehavior_Event : IAutosarObject, IAutosarReferrableObject
    {
    }
}
