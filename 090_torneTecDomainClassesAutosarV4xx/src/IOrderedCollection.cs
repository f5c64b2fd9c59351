using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IOrderedCollection of the AUTOSAR model.
    /// </summary>
    public interface IOrderedCollection
    {
    }
}
