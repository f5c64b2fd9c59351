using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Specifies valid values of primitive data types. A value is valid if all rules defined by this ValueRestriction evaluate to true.
    /// </summary>
    public interface IValueRestrictionWithSeverity : IRestrictionWithSeverity, IAbstractValueRestriction, IAutosarObject
    {
    }
}
