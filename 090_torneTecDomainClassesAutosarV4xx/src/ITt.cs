using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITt of the AUTOSAR model.
    /// </summary>
    public interface ITt : IStringObject, IAutosarObject
    {
    }
}
