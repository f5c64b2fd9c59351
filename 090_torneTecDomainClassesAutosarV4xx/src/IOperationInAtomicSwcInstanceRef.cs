using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IOperationInAtomicSwcInstanceRef of the AUTOSAR model.
    /// </summary>
    public interface IOperationInAtomicSwcInstanceRef : IAtpInstanceRef, IAutosarObject
    {
    }
}
