using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITdEventVfbPort_PortPrototypeIref of the AUTOSAR model.
    /// </summary>
    public interface ITdEventVfbPort_PortPrototypeIref : IAutosarObject
    {
    }
}
