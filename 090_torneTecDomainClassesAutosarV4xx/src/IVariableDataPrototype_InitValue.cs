using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IVariableDataPrototype_InitValue of the AUTOSAR model.
    /// </summary>
    public interface IVariableDataPrototype_InitValue : IAutosarObject
    {
    }
}
