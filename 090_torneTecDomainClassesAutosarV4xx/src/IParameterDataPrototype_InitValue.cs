using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IParameterDataPrototype_InitValue of the AUTOSAR model.
    /// </summary>
    public interface IParameterDataPrototype_InitValue : IAutosarObject
    {
    }
}
