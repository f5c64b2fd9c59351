using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUnresolvedReferenceRestrictionWithSeverity of the AUTOSAR model.
    /// </summary>
    public interface IUnresolvedReferenceRestrictionWithSeverity : IRestrictionWithSeverity, IAutosarObject
    {
    }
}
