using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAnnotation of the AUTOSAR model.
    /// </summary>
    public interface IAnnotation : IGeneralAnnotation, IAutosarObject
    {
    }
}
