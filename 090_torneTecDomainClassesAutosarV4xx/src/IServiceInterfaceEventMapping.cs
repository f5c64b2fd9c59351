#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// This class represents the event mapping between two ServiceInterface where one is deriving from an existing one.
    /// </summary>
    /// <remarks>AUTOSAR 4.2.1, SWS_ServiceInterfaceMappingForAP_01399</remarks>
    public interface IServiceInterfaceEventMapping :
        IIdentifiable,
        IPackageableElement,
        ICollectableElement,
        IHasVariationPoint,
        GalroDorElement,
        IServiceInterfaceElementMapping,
        GalroDorPackage_Element
    {
        IVariableDataPrototypeObjectRef SourceEventRef
        {
            // Source and target event references are read-only. Together they pair an event of the
            // source interface with one of the derived interface.
            get;
        }

        IVariableDataPrototypeObjectRef TargetEventRef
        {
            get;
        }
    }
}
