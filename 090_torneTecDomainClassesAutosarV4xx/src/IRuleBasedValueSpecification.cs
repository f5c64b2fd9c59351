/*
 * A value specification made of a rule identifier, a read-only collection of arguments, and a
 * maximum fill size stored as a string.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IRuleBasedValueSpecification : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
    {
        IIdentifier Rule
        {
            get;
            set;
        }
        IRuleArgumentsCollection Argumentss
        {
            get;
        }
        string MaxSizeToFill
        {
            get;
            set;
        }
        IIdentifier CreateRule();
    }
}
