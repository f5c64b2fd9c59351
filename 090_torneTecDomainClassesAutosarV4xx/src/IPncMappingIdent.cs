using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IPncMappingIdent of the AUTOSAR model.
    /// </summary>
    public interface IPncMappingIdent : IAutosarObject, IReferrable, IAutosarReferrableObject
    {
    }
}
