using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAtpInstanceRef of the AUTOSAR model.
    /// </summary>
    public interface IAtpInstanceRef : IAutosarObject
    {
    }
}
