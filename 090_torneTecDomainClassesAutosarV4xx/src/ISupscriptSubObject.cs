using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISupscriptSubObject of the AUTOSAR model.
    /// </summary>
    public interface ISupscriptSubObject : ISupscriptObject, IAutosarObject
    {
    }
}
