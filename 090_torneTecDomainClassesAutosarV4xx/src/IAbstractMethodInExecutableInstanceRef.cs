using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAbstractMethodInExecutableInstanceRef of the AUTOSAR model.
    /// </summary>
    public interface IAbstractMethodInExecutableInstanceRef : IRequiredMethodInExecutableInstanceRef, IAtpInstanceRef, IAutosarObject
    {
    }
}
