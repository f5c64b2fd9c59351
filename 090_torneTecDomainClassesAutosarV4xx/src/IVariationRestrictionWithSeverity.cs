using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IVariationRestrictionWithSeverity of the AUTOSAR model.
    /// </summary>
    public interface IVariationRestrictionWithSeverity : IRestrictionWithSeverity, IAbstractVariationRestriction, IAutosarObject
    {
    }
}
