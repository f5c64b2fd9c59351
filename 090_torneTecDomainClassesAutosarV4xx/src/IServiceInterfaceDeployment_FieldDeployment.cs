using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: DdsFieldDeployment SomeipFieldDeployment UserDefinedFieldDeployment
    /// </summary>
    public interface IServiceInterfaceDeployment_FieldDeployment : IAutosarObject, IAutosarReferrableObject
    {
    }
}
