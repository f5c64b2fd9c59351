using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISupscriptSupObject of the AUTOSAR model.
    /// </summary>
    public interface ISupscriptSupObject : ISupscriptObject, IAutosarObject
    {
    }
}
