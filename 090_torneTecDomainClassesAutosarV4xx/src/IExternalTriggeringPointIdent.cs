using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IExternalTriggeringPointIdent of the AUTOSAR model.
    /// </summary>
    public interface IExternalTriggeringPointIdent : IAutosarObject, IAbstractAccessPoint, IAtpFeature, IIdentifiable, IReferrable, IAutosarReferrableObject
    {
    }
}
