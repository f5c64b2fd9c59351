/*
 * Mapping entry pairing two physical dimensions through a first and a second get-only reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPhysicalDimensionMapping : IAutosarObject, IXmlFormat
    {
        IPhysicalDimensionObjectRef FirstPhysicalDimensionRef { get; }
        IPhysicalDimensionObjectRef SecondPhysicalDimensionRef { get; }
    }
}
