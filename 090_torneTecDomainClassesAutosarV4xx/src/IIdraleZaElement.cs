using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IIdraleZaElement of the AUTOSAR model.
    /// </summary>
    public interface IIdraleZaElement : IAutosarObject
    {
    }
}
