/*
 * Typed reference to a physical channel, with Dest naming the subtype and a generic Target plus
 * one typed accessor per channel kind.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPhysicalChannelObjectRef : IAutosarObjectRef
    {
        PhysicalChannelSubtypesEnum Dest { get; set; }
        new IPhysicalChannel Target { get; set; }
        /// <summary>
        /// The six TargetAs accessors hide base members with new, one each for CAN, Ethernet,
        /// FlexRay, LIN, TTCAN and user-defined channels.
        /// </summary>
        new ICanPhysicalChannel TargetAsCanPhysicalChannel { get; set; }
        new IEthernetPhysicalChannel TargetAsEthernetPhysicalChannel { get; set; }
        new IFlexrayPhysicalChannel TargetAsFlexrayPhysicalChannel { get; set; }
        new ILinPhysicalChannel TargetAsLinPhysicalChannel { get; set; }
        new ITtcanPhysicalChannel TargetAsTtcanPhysicalChannel { get; set; }
        new IUserDefinedPhysicalChannel TargetAsUserDefinedPhysicalChannel { get; set; }
    }
}
