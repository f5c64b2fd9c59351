using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEcucMultilineStringParamDefConditional of the AUTOSAR model.
    /// </summary>
    public interface IEcucMultilineStringParamDefConditional : IAutosarObject
    {
    }
}
