using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IParameterValueEntityProps of the AUTOSAR model.
    /// </summary>
    public interface IParameterValueEntityProps : IAutosarObject
    {
    }
}
