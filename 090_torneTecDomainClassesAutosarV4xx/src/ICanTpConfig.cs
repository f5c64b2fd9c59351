/*
 * Groups the addresses, channels, connections, ECUs and nodes of a CAN TP configuration into five
 * collections.
 */
using System.Runtime.InteropServices;
using Fo = torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    using Autosar = torneTec.DomainClasses.Autosar.V4xx;

    [ComVisible(true), Guid("8379d97a-ad21-58c7-973f-7f79acbce7f5")]
    public interface ICanTpConfig : Fo.IAutosarObject, Autosar.IIdentifiable, Autosar.IPackageableElement, Autosar.ICollectableElement, Autosar.IHasVariationPoint, /* Parent Interface*/ Autosar.ITpConfig, /* Parent Interface*/ Autosar.IFibexElement, /* Parent Interface*/ Autosar.GalroDorPackage_Element
    {
        /// <summary>
        /// All five collections are get-only, so callers fill them through each collection's AddNew
        /// instead of replacing them.
        /// </summary>
        Autosar.ICanTpAddressCollection TpAddresss { get; }
        Autosar.ICanTpChannelCollection TpChannels { get; }
        Autosar.ICanTpConnectionCollection TpConnections { get; }
        Autosar.ICanTpEcuCollection TpEcus { get; }
        Autosar.ICanTpNodeCollection TpNodes { get; }
    }
}
