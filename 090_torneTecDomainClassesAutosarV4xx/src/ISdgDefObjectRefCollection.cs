/*
 * A collection of SdgDef references that adds only a parameterless AddNew.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ISdgDefObjectRefCollection : IAutosarObjectCollection<ISdgDefObjectRef>
    {
        ISdgDefObjectRef AddNew();
    }
}
