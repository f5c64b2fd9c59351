using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface for PduTriggering
	/// </summary>
	public partial interface IPduTriggering : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint
	{
		/// <summary>
		/// Gets the attribute IPduPortRefs
		/// </summary>
		IIPduPortObjectRefCollection IPduPortRefs {get;}

		/// <summary>
		/// Gets the attribute IPduRef
		/// </summary>
		IfPduObjectRef IPduRef {get;}

		/// <summary>
		/// Gets the attribute ISignalTriggerings
		/// </summary>
		IISignalTriggeringRefConditionalCollection ISignalTriggerings {get;}

		/// <summary>
		/// Gets the attribute SecOcCryptoMappingRef
		/// </summary>
		ISecOcCryptoServiceMappingObjectRef SecOcCryptoMappingRef {get;}

		/// <summary>
		/// Gets the attribute TriggerIPduSendConditions
		/// </summary>
		ITriggerIPduSendConditionCollection TriggerIPduSendConditions {get;}


	}
}
