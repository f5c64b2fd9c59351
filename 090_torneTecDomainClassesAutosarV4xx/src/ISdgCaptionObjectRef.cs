/*
 * A reference to an SdgCaption that holds the target object and an enum naming its destination
 * subtype.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ISdgCaptionObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        SdgCaptionSubtypesEnum Dest
        {
            get;
            set;
        }
        ISdgCaption Target
        {
            get;
            set;
        }

    }
}
