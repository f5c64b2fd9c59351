#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// This class represents the field mapping between two ServiceInterfaces where one is deriving from an existing one.
    /// </summary>
    /// <remarks>AUTOSAR 4.2.1, SWS_ServiceInterfaceMappingForAP_01598</remarks>
    public interface IServiceInterfaceFieldMapping :
        IIdentifiable,
        IPackageableElement,
        ICollectableElement,
        IHasVariationPoint,
        GalroDorElement,
        IServiceInterfaceElementMapping,
        GalroDorPackage_Element
    {
        IFieldObjectRef SourceFieldRef
        {
            // Pairs a field of the source interface with one of the derived interface.
            get;
        }

        IFieldObjectRef TargetFieldRef
        {
            get;
        }
    }
}
