using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// Filter rule holding up to three rule kinds, one per protocol layer.
	/// </summary>
	public interface ISwitchStreamFilterRule : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
	{
		/// <summary>
		/// Each rule can be assigned directly or built with its matching Create method.
		/// </summary>
		IStreamFilterRuleDataLinkLayer DataLinkLayerRule { get; set; }

		IStreamFilterIeee1722Tp Ieee1722TpRule { get; set; }

		IStreamFilterRuleIpTp IpTpRule { get; set; }

        /// <summary>
        /// Create new IStreamFilterRuleDataLinkLayer
        /// </summary>
        /// <returns>The new created object.</returns>
        IStreamFilterRuleDataLinkLayer CreateDataLinkLayerRule();

        /// <summary>
        /// Create new IStreamFilterIeee1722Tp
        /// </summary>
        /// <returns>The new created object.</returns>
        IStreamFilterIeee1722Tp CreateIeee1722TpRule();

        /// <summary>
        /// Create new IStreamFilterRuleIpTp
        /// </summary>
        /// <returns>The new created object.</returns>
        IStreamFilterRuleIpTp CreateIpTpRule();
	}
}
