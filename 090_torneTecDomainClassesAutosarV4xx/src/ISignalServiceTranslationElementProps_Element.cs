using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISignalServiceTranslationElementProps_Element of the AUTOSAR model.
    /// </summary>
    public interface ISignalServiceTranslationElementProps_Element : IAutosarObject
    {
    }
}
