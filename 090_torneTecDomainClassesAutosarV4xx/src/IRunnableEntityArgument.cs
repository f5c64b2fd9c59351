/*
 * A runnable-entity argument that holds only a settable C identifier symbol and a factory that
 * creates one.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IRunnableEntityArgument : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
    {
        ICIdentifier Symbol
        {
            get;
            set;
        }
        ICIdentifier CreateSymbol();
    }
}
