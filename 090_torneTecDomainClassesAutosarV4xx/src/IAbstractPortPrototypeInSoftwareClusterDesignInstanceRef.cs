using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAbstractPortPrototypeInSoftwareClusterDesignInstanceRef of the AUTOSAR model.
    /// </summary>
    public interface IAbstractPortPrototypeInSoftwareClusterDesignInstanceRef : IAtpInstanceRef, IAutosarObject
    {
    }
}
