using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IISignal_InitValue of the AUTOSAR model.
    /// </summary>
    public interface IISignal_InitValue : IAutosarObject
    {
    }
}
