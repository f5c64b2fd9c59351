using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IClassContentConditional_AttributeTailoring of the AUTOSAR model.
    /// </summary>
    public interface IClassContentConditional_AttributeTailoring : IAutosarObject, IAutosarReferrableObject
    {
    }
}
