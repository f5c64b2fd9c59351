using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IApmcParamConfContainerDef_Container of the AUTOSAR model.
    /// </summary>
    public interface IApmcParamConfContainerDef_Container : IAutosarObject, IAutosarReferrableObject
    {
    }
}
