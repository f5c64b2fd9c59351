using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAsap3 of the AUTOSAR model.
    /// </summary>
    public interface IAsap3 : IAutosarObject
    {
    }
}
