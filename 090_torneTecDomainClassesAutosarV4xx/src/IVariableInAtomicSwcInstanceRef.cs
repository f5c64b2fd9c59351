using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IVariableInAtomicSwcInstanceRef of the AUTOSAR model.
    /// </summary>
    public interface IVariableInAtomicSwcInstanceRef : IRVariableInAtomicSwcInstanceRef, IAtpInstanceRef, IAutosarObject
    {
    }
}
