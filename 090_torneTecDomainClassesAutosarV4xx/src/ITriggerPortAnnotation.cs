using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Annotation to a port used for calibration regarding a certain Trigger.
    /// </summary>
    public interface ITriggerPortAnnotation : IGeneralAnnotation, IAutosarObject
    {
    }
}
