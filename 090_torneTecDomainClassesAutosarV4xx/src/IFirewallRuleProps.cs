using System;
using torneTec.DomainClasses.Autosar.Foundation;
using ECUC = torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This meta-class specifies the properties for the firewall rules.
	/// </summary>
	public interface IFirewallRuleProps : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
	{
		#region General

		/// <summary>
		/// This attribute specifies whether a matching packet is passed through or blocked.
		/// Passed in this context means that the packet is forwarded into the next protocol layers.
		/// </summary>
		FirewallActionEnum Action
		{
			get;
			set;
		}

		/// <summary>
		/// This attribute specifies whether matching packet is passed through or blocked.
		/// Passed in this context means that the packet is forwarded into the next protocol layers.
		/// </summary>
		bool HasAction
		{
			// Tells whether Action is set; read Action only when this is true.
			get;
			set;
		}

		/// <summary>
		/// reference to the FirewallRule
		/// </summary>
		IFirewallRuleObjectRefCollection MatchingEgressRuleRefs
		{
			get;
		}

		/// <summary>
		/// reference to the FirewallRule
		/// </summary>
		IFirewallRuleObjectRefCollection MatchingIngressRuleRefs
		{
			get;
		}

		/// <summary>
		/// reference to the FirewallRule
		/// Requirement: It shall not be possible to reference the same rule twice within one firewall rule propery set.
		/// </summary>
		IFirewallRuleObjectRefCollection MatchingRuleRefs
		{
			// AddNew does not stop duplicates, so the rule that the same FirewallRule appears only
			// once has to be kept by the caller.
			get;
		}
		#endregion
	}

	/// <summary>
	/// This is the collection class for class IFirewallRuleProps.
	/// </summary>
	public interface IFirewallRulePropsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IFirewallRuleProps>
	{
		#region Add... methods

		/// <summary>
		/// Adds a new element to the collection. 
		/// </summary>
		IFirewallRuleProps AddNew();
		#endregion
	}
}
