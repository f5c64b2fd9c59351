using torneTec.DomainClasses.Autosar.Foundation;
using ECUC = torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Specifies a mode in a mode-switch interface context. The defining ModeDeclarationGroup instance is specified in the referenced ModeDeclarationGroupPrototype.
	/// </summary>
	public interface IFirewallStateInFirwallStateSwitchInterfaceInstanceRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IAtpInstanceRef
	{
		#region General

		/// <summary>
		/// This aggregation is identical to the contextModeDeclarationGroupPrototypeRefs except that all elements are required to be a PortPrototype with typing.
		/// </summary>
		IModeDeclarationGroupPrototypeObjectRef ContextModeDeclarationGroupPrototypeRef
		{
			// Get-only reference to the mode declaration group prototype that supplies the
			// context.
			get;
		}

		IModeDeclarationObjectRef TargetModeDeclarationRef
		{
			// Get-only reference to the target mode, which has to belong to the context group
			// above.
			get;
		}
		#endregion
	}

	/// <summary>
	/// This is the collection class for class IFirewallStateInFirwallStateSwitchInterfaceInstanceRef.
	/// </summary>
	public interface IFirewallStateInFirwallStateSwitchInterfaceInstanceRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IFirewallStateInFirwallStateSwitchInterfaceInstanceRef>
	{
		#region Add... methods

		/// <summary>
		/// Adds a new element to the collection. 
		/// </summary>
		IFirewallStateInFirwallStateSwitchInterfaceInstanceRef AddNew();
		#endregion
	}
}
