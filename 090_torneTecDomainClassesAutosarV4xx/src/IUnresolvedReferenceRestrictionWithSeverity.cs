using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This restriction defines the severity level of unresolved references.
    /// </summary>
    public interface IUnresolvedReferenceRestrictionWithSeverity : IRestrictionWithSeverity, IAutosarObject
    {
    }
}
