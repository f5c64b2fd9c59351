using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IPortInCompositionTypeInstanceRef of the AUTOSAR model.
    /// </summary>
    public interface IPortInCompositionTypeInstanceRef : IAtpInstanceRef, IAutosarObject
    {
    }
}
