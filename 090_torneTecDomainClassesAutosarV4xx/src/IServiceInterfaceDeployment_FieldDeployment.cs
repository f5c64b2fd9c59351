using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IServiceInterfaceDeployment_FieldDeployment of the AUTOSAR model.
    /// </summary>
    public interface IServiceInterfaceDeployment_FieldDeployment : IAutosarObject, IAutosarReferrableObject
    {
    }
}
