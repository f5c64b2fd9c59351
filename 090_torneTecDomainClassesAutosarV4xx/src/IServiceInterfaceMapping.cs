#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// This class represents the mapping between two ServiceInterfaces where one is deriving from an existing one at least in parts.
    /// </summary>
    /// <remarks>AUTOSAR 4.2.1, SWS_ServiceInterfaceMappingForAP_01098</remarks>
    public interface IServiceInterfaceMapping :
        IIdentifiable,
        IAtpBlueprint,
        IPortInterfaceMapping,
        IAtpBlueprintable,
        IHasVariationPoint,
        IPortInterfaceMappingSet_PortInterfaceMapping
    {
        IServiceInterfaceObjectRef CompositeServiceInterfaceRef
        {
            // Single composite interface. It is derived from the interfaces listed in
            // SourceServiceInterfaceRefs.
            get;
        }

        IServiceInterfaceObjectRefCollection SourceServiceInterfaceRefs
        {
            // A collection, since the composite may derive from several source interfaces.
            get;
        }
    }
}
