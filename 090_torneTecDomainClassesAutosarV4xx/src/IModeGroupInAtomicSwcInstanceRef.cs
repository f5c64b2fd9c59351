using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IModeGroupInAtomicSwcInstanceRef of the AUTOSAR model.
    /// </summary>
    public interface IModeGroupInAtomicSwcInstanceRef : IAtpInstanceRef, IAutosarObject
    {
    }
}
