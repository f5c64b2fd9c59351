#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// This class represents the method mapping between two ServiceInterface where one is deriving from an existing one.
    /// </summary>
    /// <remarks>AUTOSAR 4.2.1, SWS_ServiceInterfaceMappingForAP_01499</remarks>
    public interface IServiceInterfaceMethodMapping :
        IIdentifiable,
        IPackageableElement,
        ICollectableElement,
        IHasVariationPoint,
        GalroDorElement,
        IServiceInterfaceElementMapping,
        GalroDorPackage_Element
    {
        IClientServerOperationObjectRef SourceMethodRef
        {
            // Pairs a method of the source interface with one of the derived interface.
            get;
        }

        IClientServerOperationObjectRef TargetMethodRef
        {
            get;
        }
    }
}
