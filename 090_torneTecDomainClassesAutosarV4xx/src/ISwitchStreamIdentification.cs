/*
 * Declares a referrable stream identification combining ingress and egress port lists, a filter
 * rule, and filter action settings for block source, drop frame, VLAN modification and destination
 * port modification. The two child objects can be assigned directly or built through the Create
 * methods, which take an optional short name.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;

	public interface ISwitchStreamIdentification : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
	{
		/// <summary>
		/// Both port lists are get-only collections, edited in place.
		/// </summary>
		ICouplingPortObjectRefCollection EgressPortRefs { get; }

		string FilterActionBlockSource { get; set; }

		ISwitchStreamFilterActionDestPortModification FilterActionDestPortModification { get; set; }

		string FilterActionDropFrame { get; set; }

		string FilterActionVlanModification { get; set; }

		ICouplingPortObjectRefCollection IngressPortRefs { get; }

		ISwitchStreamFilterRule StreamFilterRule { get; set; }

        /// <summary>
        /// Create new ISwitchStreamFilterActionDestPortModification
        /// </summary>
        /// <returns>The new created object.</returns>
        ISwitchStreamFilterActionDestPortModification CreateFilterActionDestPortModification(string shortName = null);

        /// <summary>
        /// Create new ISwitchStreamFilterRule
        /// </summary>
        /// <returns>The new created object.</returns>
        ISwitchStreamFilterRule CreateStreamFilterRule(string shortName = null);
	}
}
