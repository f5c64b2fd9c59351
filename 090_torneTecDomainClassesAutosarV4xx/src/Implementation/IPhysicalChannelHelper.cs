/*
 * Builds the IPhysicalChannel type descriptor the first time it is read and caches it for later
 * reads. The descriptor gets type-level metadata and seven realized interfaces, starting with
 * itself. It then gets five property descriptors, four of them aggregations and one a list of
 * references to other physical channels. Element types come from other helpers' TypeDescriptor
 * properties, which are built the same lazy way.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{     
	/// <summary>
	/// Defines methods for interface helper 'IPhysicalChannelHelper'.
	/// </summary>
	public class IPhysicalChannelHelper
	{
		/// <summary>
		/// Stays null until the first read of TypeDescriptor. After that it is the shared instance
		/// returned on every read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the type descriptor of the 'IPhysicalChannel' interface.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The field is assigned before the realized-interface list is filled. Because of
				// that, the self-reference to TypeDescriptor returns the instance still being
				// built instead of running this branch again. Moving the assignment later would
				// make the getter recurse endlessly.
				if (_typeDescriptor == null)
				{
					// create the type descriptor for interface 'IPhysicalChannel'
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPhysicalChannel));
					_typeDescriptor.XsdName = "IPhysicalChannel";
					_typeDescriptor.QualifiedName = "PhysicalChannel";
					_typeDescriptor.Description = "begin restrict to CP A physical channel is the transmission medium that is used to send and receive information between communicating ECUs. Each CommunicationCluster has at least one physical channel. Bus systems like CAN and LIN only have exactly one PhysicalChannel. A FlexRay cluster may have more than one PhysicalChannels that may be used in parallel for redundant communication. An ECU is part of a cluster if it contains at least one controller that is connected to at least one channel of the cluster.# end restrict to CP begin restrict to AP This element represents a physical connection (in case of CAN, FlexRay, LIN) or a logical connection (VLAN in case of Ethernet) between communicating devices. end restrict to AP";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					#region AddedRealizedInterfaces
					// add interface type descriptor for IPhysicalChannel
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// add interface type descriptor for IIdentifiable
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					// add interface type descriptor for IMultilanguageReferrable
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					// add interface type descriptor for IReferrable
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					// add interface type descriptor for IAutosarReferrableObject
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					// add interface type descriptor for IAutosarObject
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// add interface type descriptor for IHasVariationPoint
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					#endregion
					// Aggregation PhysicalChannel.commConnectors
					IPropertyDescriptor propdescr = _typeDescriptor.PropertyDescriptors.AddNew();
					// The element type is a conditional reference wrapper, so each entry in the
					// list wraps a connector reference.
					propdescr.Name = "CommConnectors";
					propdescr.XsdName = "COMM-CONNECTORS";
					propdescr.QualifiedName = "PhysicalChannel.commConnector";
					propdescr.Description = "This property was modified due to atpVariation (DirectedAssociationPattern).";
					propdescr.TypeDescriptors.Add(ICommunicationConnectorRefConditionalHelper.TypeDescriptor);
					propdescr.LowerMultiplicity = 0;
					propdescr.UpperMultiplicity = int.MaxValue;
					// Splitable aggregations carry a Splitkey made of two comma-separated paths.
					// Here they are the connector reference and the variation point's shortLabel.
					// The triggering aggregations below use the element's shortName plus that same
					// shortLabel.
					propdescr.IsSplitable = true;
					propdescr.Splitkey = "commConnector.communicationConnector, commConnector.variationPoint.shortLabel";
					// The four aggregations set latest binding time to postBuild. The
					// managed-channel reference list does not set one.
					propdescr.LatestBindingTime = "postBuild";
					propdescr.LifeCycleStatus = "valid";
					// Aggregation PhysicalChannel.frameTriggerings
					propdescr = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr.Name = "FrameTriggerings";
					propdescr.XsdName = "FRAME-TRIGGERINGS";
					propdescr.QualifiedName = "PhysicalChannel.frameTriggering";
					propdescr.Description = "One frame triggering is defined for exactly one channel. Channels may have assigned an arbitrary number of frame triggerings. atpVariation: If signals/PDUs/frames are variable, the corresponding triggerings shall be variable, too.";
					// Four alternative element types are registered, so a frame triggering entry
					// may be a CAN, Ethernet, FlexRay or LIN triggering.
					propdescr.TypeDescriptors.Add(ICanFrameTriggeringHelper.TypeDescriptor);
					propdescr.TypeDescriptors.Add(IEthernetFrameTriggeringHelper.TypeDescriptor);
					propdescr.TypeDescriptors.Add(IFlexrayFrameTriggeringHelper.TypeDescriptor);
					propdescr.TypeDescriptors.Add(ILinFrameTriggeringHelper.TypeDescriptor);
					propdescr.LowerMultiplicity = 0;
					// Zero lower bound and int.MaxValue upper bound make this an unbounded list
					// that may be empty.
					propdescr.UpperMultiplicity = int.MaxValue;
					propdescr.IsSplitable = true;
					propdescr.Splitkey = "frameTriggering.shortName, frameTriggering.variationPoint.shortLabel";
					propdescr.LatestBindingTime = "postBuild";
					propdescr.LifeCycleStatus = "valid";
					// Aggregation PhysicalChannel.iSignalTriggerings
					propdescr = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr.Name = "ISignalTriggerings";
					propdescr.XsdName = "I-SIGNAL-TRIGGERINGS";
					propdescr.QualifiedName = "PhysicalChannel.iSignalTriggering";
					propdescr.Description = "One ISignalTriggering is defined for exactly one channel. Channels may have assigned an arbitrary number of ISignaltriggerings. atpVariation: If signals/PDUs/frames are variable, the corresponding triggerings shall be variable, too.";
					propdescr.TypeDescriptors.Add(IISignalTriggeringHelper.TypeDescriptor);
					propdescr.LowerMultiplicity = 0;
					propdescr.UpperMultiplicity = int.MaxValue;
					propdescr.IsSplitable = true;
					propdescr.Splitkey = "iSignalTriggering.shortName, iSignalTriggering.variationPoint.shortLabel";
					propdescr.LatestBindingTime = "postBuild";
					propdescr.LifeCycleStatus = "valid";
					// Reference PhysicalChannel.managedPhysicalChannel
					propdescr = _typeDescriptor.PropertyDescriptors.AddNew();
					// This plain reference list leaves IsSplitable, Splitkey and LatestBindingTime
					// unset, unlike the aggregations around it. Its entries are
					// IPhysicalChannelObjectRef objects, which point to other physical channels.
					propdescr.Name = "ManagedPhysicalChannelRefs";
					propdescr.XsdName = "MANAGED-PHYSICAL-CHANNEL-REFS";
					propdescr.QualifiedName = "PhysicalChannel.managedPhysicalChannel";
					propdescr.Description = "Reference between a channel with role managing channel and a channel with role managed channel.";
					propdescr.TypeDescriptors.Add(IPhysicalChannelObjectRefHelper.TypeDescriptor);
					propdescr.LowerMultiplicity = 0;
					propdescr.UpperMultiplicity = int.MaxValue;
					propdescr.LifeCycleStatus = "valid";
					// Aggregation PhysicalChannel.pduTriggering
					propdescr = _typeDescriptor.PropertyDescriptors.AddNew();
					// PDU triggerings follow the same unbounded, splitable and postBuild pattern
					// as the frame and ISignal triggerings, with IPduTriggering as the only
					// element type.
					propdescr.Name = "PduTriggerings";
					propdescr.XsdName = "PDU-TRIGGERINGS";
					propdescr.QualifiedName = "PhysicalChannel.pduTriggering";
					propdescr.Description = "One PduTriggering is defined for exactly one channel. Channels may have assigned an arbitrary number of I-Pdu triggerings. atpVariation: If signals/PDUs/frames are variable, the corresponding triggerings shall be variable, too.";
					propdescr.TypeDescriptors.Add(IPduTriggeringHelper.TypeDescriptor);
					propdescr.LowerMultiplicity = 0;
					propdescr.UpperMultiplicity = int.MaxValue;
					propdescr.IsSplitable = true;
					propdescr.Splitkey = "pduTriggering.shortName, pduTriggering.variationPoint.shortLabel";
					propdescr.LatestBindingTime = "postBuild";
					propdescr.LifeCycleStatus = "valid";
				}
				// Returns the cached descriptor, which callers share.
				return _typeDescriptor;
			}
		}
	}
}
