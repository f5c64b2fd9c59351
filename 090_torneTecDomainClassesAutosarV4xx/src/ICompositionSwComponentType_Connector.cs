using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICompositionSwComponentType_Connector of the AUTOSAR model.
    /// </summary>
    public interface ICompositionSwComponentType_Connector : IAutosarObject, IAutosarReferrableObject
    {
    }
}
