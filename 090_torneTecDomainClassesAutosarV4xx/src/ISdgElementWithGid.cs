/*
 * The identifiable base that adds a settable Gid string. The Sdg attribute and class definitions
 * build on it.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ISdgElementWithGid : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
    {
        string Gid
        {
            get;
            set;
        }

    }
}
