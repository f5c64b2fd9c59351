using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This is a plain annotation which does not have further formal data.
    /// </summary>
    public interface IAnnotation : IGeneralAnnotation, IAutosarObject
    {
    }
}
