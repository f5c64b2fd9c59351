/*
 * A reference to an SdgClass that stores the target class and an enum for its destination subtype.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ISdgClassObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        SdgClassSubtypesEnum Dest
        {
            get;
            set;
        }
        ISdgClass Target
        {
            get;
            set;
        }

    }
}
