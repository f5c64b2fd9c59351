using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IJ1939DcmDm19Support of the AUTOSAR model.
    /// </summary>
    public interface IJ1939DcmDm19Support : IAutosarObject, IAutosarObjectBase, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IServiceNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds
    {
    }
}
