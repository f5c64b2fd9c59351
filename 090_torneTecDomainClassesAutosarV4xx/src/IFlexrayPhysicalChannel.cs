namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	// Semantics: Describes the parameters that are specific to a FlexRay channel, which is a single cable, either channel A or B, in a node's interface to one Flexray network.
	// One part of the FlexRay network for a given redundantly connected node is refered to as one "physical FlexRay channel". It consists of the two cables for a selected channel (either A or B), which lead to all involved ECUs. In other words, for communication with FlexRay, there are always two physical channels referred to that relate to the two physical FlexRay cables, channel A and channel B. In case of channel A the cable Bus A is refered to, in case of channel B the cable Bus B is refered to. Belonging to the physical channel are the respective bus drivers in the ECUs involved.
	// Within the NetworkEndpoint an FlexrayPhysicalChannel is modelled with two NetworkEndpointInfrastructure connectors. Each one is used to configure the communication for a certain receiver using the nearest physical property on the path from the transmitter to the receiver. The connect association between NetworkEndpoint and NetworkEndpointInfrastructure is used to describe a chain of physical properties.
	public partial interface IFlexrayPhysicalChannel : ICommunicationClusterContent_PhysicalChannel, IIdentifiable, IPhysicalChannel, IReferrable
	{
		// Semantics: channel name
		// Multiplicity: 0..1
		FlexrayChannelName ChannelName { get; set; }
		
		// Semantics: true, if element ChannelName exists
		bool HasChannelName { get; set; }
	}
}
