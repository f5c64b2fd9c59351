/*
 * A reference to a runnable-entity group that holds both the target object and an enum naming the
 * destination subtype.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IRunnableEntityGroupObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        RunnableEntityGroupSubtypesEnum Dest
        {
            get;
            set;
        }
        IRunnableEntityGroup Target
        {
            get;
            set;
        }

    }
}
