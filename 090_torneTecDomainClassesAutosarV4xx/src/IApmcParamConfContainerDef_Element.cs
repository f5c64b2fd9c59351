using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IApmcParamConfContainerDef_Element of the AUTOSAR model.
    /// </summary>
    public interface IApmcParamConfContainerDef_Element : IAutosarObject, IAutosarReferrableObject
    {
    }
}
