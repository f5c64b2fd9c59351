using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAutosarDataPrototypeInExecutableInstanceRef of the AUTOSAR model.
    /// </summary>
    public interface IAutosarDataPrototypeInExecutableInstanceRef : IAtpInstanceRef
    {
    }
}
