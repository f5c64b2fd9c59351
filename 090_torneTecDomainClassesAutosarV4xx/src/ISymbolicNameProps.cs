using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISymbolicNameProps of the AUTOSAR model.
    /// </summary>
    public interface ISymbolicNameProps : IImplementationProps, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
