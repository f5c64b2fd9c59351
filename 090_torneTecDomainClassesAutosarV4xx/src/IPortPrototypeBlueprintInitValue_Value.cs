using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IPortPrototypeBlueprintInitValue_Value of the AUTOSAR model.
    /// </summary>
    public interface IPortPrototypeBlueprintInitValue_Value : IAutosarObject
    {
    }
}
