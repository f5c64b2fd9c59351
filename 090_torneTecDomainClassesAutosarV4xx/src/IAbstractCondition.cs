using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A premise upon which the fulfillment of an agreement depends
    /// </summary>
    public interface IAbstractCondition : IAutosarObject
    {
    }
}
