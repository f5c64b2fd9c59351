using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IPersistencyDataElement of the AUTOSAR model.
    /// </summary>
    public interface IPersistencyDataElement : IAutosarDataPrototype, IDataPrototype, IAtpPrototype, IAtpFeature, IPersistencyInterfaceElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
