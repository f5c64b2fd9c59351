using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Describes the properties of the elements of an application map data type.
    /// </summary>
    public interface IApplicationAssocMapElement : IApplicationCompositeElementDataPrototype, IDataPrototype, IAtpPrototype, IAtpFeature, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
