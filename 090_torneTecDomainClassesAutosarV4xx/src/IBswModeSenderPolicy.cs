using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Specifies the details for the sending of a mode switch for the referred mode group.
	/// </summary>
	/// <remarks>
	/// 
	/// Lifecycle Info: 'valid'.
	/// 
	/// Mandatory Aggregation: BswModeSwitchAckRequest (AckRequest) 
	/// 
	/// Mandatory Aggregation: ModeDeclarationGroupPrototypeObjectRef (ProvidedModeGroupRef) 
	/// 
	/// </remarks>
	public interface IBswModeSenderPolicy : IAutosarObject, IHasVariationPoint
	{
		/// <remarks>
		/// 
		/// Lifecycle Info: 'valid'.
		/// Rank: 'prototype'.
		/// 
		/// Mandatory Attribute: 'AckRequest'.
		/// Variation: false.
		/// 
		/// </remarks>
		IBswModeSwitchAckRequest AckRequest { get; set; }

		/// <summary>
		/// This attribute allows to specify whether the lower layer communication stack shall support the enhanced mode switch API.
		/// </summary>
		/// <remarks>
		/// 
		/// Lifecycle Info: valid.
		/// Variation: false.
		/// 
		/// </remarks>
		string EnhancedModeApi { get; set; }

		/// <remarks>
		/// 
		/// Lifecycle Info: 'valid'.
		/// Rank: 'prototype'.
		/// Mandatory Attribute: 'ProvidedModeGroupRef'.
		/// Variation: false.
		/// 
		/// </remarks>
		IModeDeclarationGroupPrototypeObjectRef ProvidedModeGroupRef { get; }

		/// <summary>
		/// For buffered communication and only if the the possibility for buffering the data on the receiver side is enabled (see BswModeReceiverPolicy.QueueLength for further details) this specifies the maximum number of mode switches that can be buffered.
		/// Note that mode switches can only be be buffered if asychronous mode switches are allowed for a specific communication.
		/// </summary>
		/// <remarks>
		/// 
		/// Lifecycle Info: valid.
		/// Variation: false.
		/// 
		/// </remarks>
		string QueueLength { get; set; }

		/// <remarks>
		/// 
		/// Lifecycle Info: 'valid'.
		/// Variation: true.
		/// 
		/// </remarks>
		IVariationPoint VariationPoint { get; set; }
		#region Custom methods

		/// <summary>
		/// Creates a new IBswModeSwitchAckRequest.
		/// </summary>
		IBswModeSwitchAckRequest CreateAckRequest();

		#endregion
	}
}
