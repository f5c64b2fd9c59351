using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITriggerPortAnnotation of the AUTOSAR model.
    /// </summary>
    public interface ITriggerPortAnnotation : IGeneralAnnotation, IAutosarObject
    {
    }
}
