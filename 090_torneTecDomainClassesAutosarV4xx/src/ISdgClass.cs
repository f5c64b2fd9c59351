/*
 * An identifiable class definition with a Gid and with ExtendsMetaClass and Caption as settable
 * strings. It also holds a read-only mixed collection of attribute definitions and read-only
 * constraint references.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ISdgClass : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ISdgElementWithGid
    {
        string ExtendsMetaClass
        {
            get;
            set;
        }
        string Caption
        {
            get;
            set;
        }
        ISdgClass_AttributesCollection Attributes
        {
            get;
        }
        ITraceableTextObjectRefCollection SdgConstraintRefs
        {
            get;
        }

    }
}
