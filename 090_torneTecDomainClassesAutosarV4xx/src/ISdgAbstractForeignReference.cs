/*
 * An identifiable attribute definition that adds only a DestMetaClass string. It inherits its Gid
 * and multiplicity-restriction members.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ISdgAbstractForeignReference : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAbstractMultiplicityRestriction, ISdgElementWithGid, ISdgAttribute
    {
        string DestMetaClass
        {
            get;
            set;
        }

    }
}
