using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBusspecificNmEcu of the AUTOSAR model.
    /// </summary>
    public interface IBusspecificNmEcu : IAutosarObject
    {
    }
}
