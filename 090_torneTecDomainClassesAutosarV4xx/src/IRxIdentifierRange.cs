/*
 * A range of received CAN identifiers, with its lower and upper bounds stored as strings.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IRxIdentifierRange : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
    {
        string LowerCanId
        {
            get;
            set;
        }
        string UpperCanId
        {
            get;
            set;
        }

    }
}
