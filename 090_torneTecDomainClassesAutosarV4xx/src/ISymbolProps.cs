using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISymbolProps of the AUTOSAR model.
    /// </summary>
    public interface ISymbolProps : IImplementationProps, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
