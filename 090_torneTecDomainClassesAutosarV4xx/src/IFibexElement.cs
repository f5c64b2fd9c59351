using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IFibexElement of the AUTOSAR model.
    /// </summary>
    public interface IFibexElement : IAutosarObject
    {
    }
}
