using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDataPrototypeTransformationPropsIdent of the AUTOSAR model.
    /// </summary>
    public interface IDataPrototypeTransformationPropsIdent : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
