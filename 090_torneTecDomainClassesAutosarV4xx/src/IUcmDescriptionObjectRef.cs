using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUcmDescriptionObjectRef of the AUTOSAR model.
    /// </summary>
    public interface IUcmDescriptionObjectRef : IAutosarObjectRef, IRef, IAutosarObject
    {
    }
}
