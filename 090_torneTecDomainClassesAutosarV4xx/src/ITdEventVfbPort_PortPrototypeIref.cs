using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid
    /// </summary>
    public interface ITdEventVfbPort_PortPrototypeIref : IAutosarObject
    {
    }
}
