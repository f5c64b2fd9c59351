using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class can be taken to contribute to the creation of symbolic name values.
    /// </summary>
    public interface ISymbolicNameProps : IImplementationProps, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
