using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAtpBlueprintMapping of the AUTOSAR model.
    /// </summary>
    public interface IAtpBlueprintMapping : IAutosarObject
    {
    }
}
