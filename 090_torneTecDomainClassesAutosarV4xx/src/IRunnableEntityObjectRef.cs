/*
 * A reference to a runnable entity that stores the target and an enum for its destination subtype.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IRunnableEntityObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        RunnableEntitySubtypesEnum Dest
        {
            get;
            set;
        }
        IRunnableEntity Target
        {
            get;
            set;
        }

    }
}
