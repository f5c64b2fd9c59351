using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISwComponentType_Port of the AUTOSAR model.
    /// </summary>
    public interface ISwComponentType_Port : IAutosarObject, IAutosarReferrableObject
    {
    }
}
