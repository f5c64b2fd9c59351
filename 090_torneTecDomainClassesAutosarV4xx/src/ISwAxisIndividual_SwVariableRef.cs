using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISwAxisIndividual_SwVariableRef of the AUTOSAR model.
    /// </summary>
    public interface ISwAxisIndividual_SwVariableRef : IAutosarObject
    {
    }
}
