/*
 * An SdgTailoring collection with a settable short-name indexer and an AddNew whose name may be
 * omitted.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ISdgTailoringCollection : IAutosarObjectCollection<ISdgTailoring>
    {
        new ISdgTailoring this[string shortName]
        {
            get;
            set;
        }
        ISdgTailoring AddNew(string shortName = null);
    }
}
