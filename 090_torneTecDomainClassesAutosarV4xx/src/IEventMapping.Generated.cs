/*
 * Declares a mapping that pairs a data element with an event, both given as get-only variable data
 * prototype references.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IEventMapping: IIdentifiable
    {
        IVariableDataPrototypeObjectRef DataElementRef { get; }
        IVariableDataPrototypeObjectRef EventRef { get; }
    }
}
