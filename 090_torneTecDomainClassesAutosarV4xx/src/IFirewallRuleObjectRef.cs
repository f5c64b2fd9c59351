using torneTec.DomainClasses.Autosar.Foundation;
using ECUC = torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This meta-class represents the ability to reference a model element that is either directly or indirectly identifiable by a fully qualified path.
	/// </summary>
	public interface IFirewallRuleObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
	{
		/// <summary>
		/// Kind of firewall rule the reference points at; keep it consistent with the type of
		/// Target.
		/// </summary>
		FirewallRuleSubtypesEnum Dest
		{
			get;
			set;
		}

		/// <summary>
		/// References the model element that is either directly or indirectly identifiable by a fully qualified path. 
		/// </summary>
		IFirewallRule Target
		{
			// The referenced rule; its type should agree with Dest.
			get;
			set;
		}
	}

	/// <summary>
	/// This is the collection class for class IFirewallRuleObjectRef.
	/// </summary>
	public interface IFirewallRuleObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IFirewallRuleObjectRef>
	{
		#region Add... methods

		/// <summary>
		/// Adds a new element to the collection. 
		/// </summary>
		IFirewallRuleObjectRef AddNew();
		#endregion
	}
}
