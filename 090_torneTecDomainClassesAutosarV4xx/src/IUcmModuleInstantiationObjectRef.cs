using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for object reference. Valid target types are: UcmMasterModuleInstantiation UcmSubordinateModuleInstantiation
    /// </summary>
    public interface IUcmModuleInstantiationObjectRef : IAutosarObjectRef, IRef, IAutosarObject
    {
    }
}
