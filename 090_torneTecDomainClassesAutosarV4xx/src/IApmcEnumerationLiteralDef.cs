using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IApmcEnumerationLiteralDef of the AUTOSAR model.
    /// </summary>
    public interface IApmcEnumerationLiteralDef : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
