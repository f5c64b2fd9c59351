/*
 * A container whose only member is a read-only collection of mixed choice items.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ISdgContents : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
    {
        ISdgContents_ChoiceItemsCollection ChoiceItems
        {
            get;
        }

    }
}
