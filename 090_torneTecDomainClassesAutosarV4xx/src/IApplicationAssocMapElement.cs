using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IApplicationAssocMapElement of the AUTOSAR model.
    /// </summary>
    public interface IApplicationAssocMapElement : IApplicationCompositeElementDataPrototype, IDataPrototype, IAtpPrototype, IAtpFeature, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
