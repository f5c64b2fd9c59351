/*
 * Declares a collection of exclusive areas keyed by short name, whose indexer returns and accepts
 * IExclusiveArea.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExclusiveAreaCollection: IAutosarObjectCollection<IExclusiveArea>
    {
        new IExclusiveArea this[string shortName] { get; set; }

        IExclusiveArea AddNew(string shortName = null);
    }
}
