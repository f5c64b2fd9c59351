using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class has been created to introduce the ability to become referenced int
    /// </summary>
    public interface IExternalTriggeringPointIdent : IAutosarObject, IAbstractAccessPoint, IAtpFeature, IIdentifiable, IReferrable, IAutosarReferrableObject
    {
    }
}
