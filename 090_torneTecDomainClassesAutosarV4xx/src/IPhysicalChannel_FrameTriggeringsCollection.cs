/*
 * Collection of the frame triggerings on a physical channel, able to hold several triggering
 * subtypes.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPhysicalChannel_FrameTriggeringsCollection : IAutosarObjectCollection<IPhysicalChannel_FrameTriggering>
    {
        new IPhysicalChannel_FrameTriggering this[string shortName] { get; set; }
        /// <summary>
        /// GetSubcollection returns a subcollection typed to TSub, which must be a class
        /// implementing the frame triggering interface.
        /// </summary>
        new IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IPhysicalChannel_FrameTriggering;
        /// <summary>
        /// The generic AddNew creates any such subtype; the four named methods below are fixed
        /// shortcuts for CAN, Ethernet, FlexRay and LIN triggerings, each with an optional short
        /// name.
        /// </summary>
        new TT AddNew<TT>(string shortName = null) where TT : class, IPhysicalChannel_FrameTriggering;
        new ICanFrameTriggering AddNewCanFrameTriggering(string shortName = null);
        new IEthernetFrameTriggering AddNewEthernetFrameTriggering(string shortName = null);
        new IFlexrayFrameTriggering AddNewFlexrayFrameTriggering(string shortName = null);
        new ILinFrameTriggering AddNewLinFrameTriggering(string shortName = null);
    }
}
