using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines constraints on the usage of variation and on the valid binding
    /// </summary>
    public interface IVariationRestrictionWithSeverity : IRestrictionWithSeverity, IAbstractVariationRestriction, IAutosarObject
    {
    }
}
