using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IValueRestrictionWithSeverity of the AUTOSAR model.
    /// </summary>
    public interface IValueRestrictionWithSeverity : IRestrictionWithSeverity, IAbstractValueRestriction, IAutosarObject
    {
    }
}
