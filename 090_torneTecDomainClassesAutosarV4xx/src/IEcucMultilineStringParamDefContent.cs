using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEcucMultilineStringParamDefContent of the AUTOSAR model.
    /// </summary>
    public interface IEcucMultilineStringParamDefContent : IAutosarObject
    {
    }
}
