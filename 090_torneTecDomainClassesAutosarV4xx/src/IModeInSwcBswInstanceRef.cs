using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IModeInSwcBswInstanceRef of the AUTOSAR model.
    /// </summary>
    public interface IModeInSwcBswInstanceRef : IAutosarObject
    {
    }
}
