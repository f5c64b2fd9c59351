#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// This class represents the trigger mapping between two ServiceInterfaces where one is deriving from an existing one.
    /// </summary>
    /// <remarks>AUTOSAR 4.2.1, SWS_ServiceInterfaceMappingForAP_01699</remarks>
    public interface IServiceInterfaceTriggerMapping :
        IIdentifiable,
        IPackageableElement,
        ICollectableElement,
        IHasVariationPoint,
        GalroDorElement,
        IServiceInterfaceElementMapping,
        GalroDorPackage_Element
    {
        ITriggerObjectRef SourceTriggerRef
        {
            // Pairs a trigger of the source interface with one of the derived interface.
            get;
        }

        ITriggerObjectRef TargetTriggerRef
        {
            get;
        }
    }
}
