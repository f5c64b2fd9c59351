using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITpConnectionIdent of the AUTOSAR model.
    /// </summary>
    public interface ITpConnectionIdent : IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
