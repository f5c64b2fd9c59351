using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICCode of the AUTOSAR model.
    /// </summary>
    public interface ICCode : IAutosarObject
    {
    }
}
