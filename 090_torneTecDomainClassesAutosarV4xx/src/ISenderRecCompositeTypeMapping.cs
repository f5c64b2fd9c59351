using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISenderRecCompositeTypeMapping of the AUTOSAR model.
    /// </summary>
    public interface ISenderRecCompositeTypeMapping : IAutosarObject
    {
    }
}
