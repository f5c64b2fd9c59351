using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Busspecific NmEcu attributes.
    /// </summary>
    public interface IBusspecificNmEcu : IAutosarObject
    {
    }
}
