using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Specifies the details for the reception of a mode switch for the referred mode group.
	/// </summary>
	/// <remarks>
	/// 
	/// Lifecycle Info: 'valid'.
	/// 
	/// Mandatory Aggregation: ModeDeclarationGroupPrototypeObjectRef (RequiredModeGroupRef) 
	/// 
	/// </remarks>
	public interface IBswModeReceiverPolicy : IAutosarObject, IHasVariationPoint
	{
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
		/// Mandatory Attribute: 'RequiredModeGroupRef'.
		/// Variation: false.
		/// 
		/// </remarks>
		IModeDeclarationGroupPrototypeObjectRef RequiredModeGroupRef { get; }

		/// <summary>
		/// This attribute allows to specify whether the lower layer communication stack shall support the asynchronous mode switch API.
		/// </summary>
		/// <remarks>
		/// 
		/// Lifecycle Info: valid.
		/// Variation: false.
		/// 
		/// </remarks>
		string SupportsAsynchronousModeSwitch { get; set; }

		/// <remarks>
		/// 
		/// Lifecycle Info: 'valid'.
		/// Variation: true.
		/// 
		/// </remarks>
		IVariationPoint VariationPoint { get; set; }

	}
}
