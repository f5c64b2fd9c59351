/*
 * A reference to an SdgDef that holds the target definition and an enum naming its destination
 * subtype.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ISdgDefObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        SdgDefSubtypesEnum Dest
        {
            get;
            set;
        }
        ISdgDef Target
        {
            get;
            set;
        }

    }
}
