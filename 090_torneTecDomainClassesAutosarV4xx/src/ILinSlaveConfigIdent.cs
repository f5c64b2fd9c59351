using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ILinSlaveConfigIdent of the AUTOSAR model.
    /// </summary>
    public interface ILinSlaveConfigIdent : IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
