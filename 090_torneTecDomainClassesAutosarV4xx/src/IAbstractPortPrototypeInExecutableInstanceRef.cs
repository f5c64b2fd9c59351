using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAbstractPortPrototypeInExecutableInstanceRef of the AUTOSAR model.
    /// </summary>
    public interface IAbstractPortPrototypeInExecutableInstanceRef : IAtpInstanceRef, IAutosarObject
    {
    }
}
