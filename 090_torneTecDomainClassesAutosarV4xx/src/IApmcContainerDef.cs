using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IApmcContainerDef of the AUTOSAR model.
    /// </summary>
    public interface IApmcContainerDef : IApmcParamConfContainerDef_Container, IApmcFunctionalClusterDef_Container
    {
    }
}
