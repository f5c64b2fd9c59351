namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This event defines an activation, which is derived from an event. The occurrence of the mode switch activates the referenced RunnableEntity.
    /// </summary>
    public interface ISwcModeSwitchEvent : ISwcInternalBehavior_Event, IAbstractEvent, IAtpFeature, IIdentifiable, IReferrable, IRteEvent
    {
		/// <summary>
		/// <para>If this event activates a server runnable in the service provider, then this reference describes the mode required by the caller. If this event activates a runnable in the caller (sometimes this is called an after event), then this reference identifies the mode that the caller expects the service provider to be in. If the actual mode is different from the mode described in this mode switch event, then the activation does not occur.</para>
		/// <para>Is this event a prerequisite event or an after event? Consider a client server interface where SwcA is the client and SwcB is the service provider. If SwcA invokes OpA on SwcB, then SwcB will react by invoking runnable R1. This event is a prerequisite event if the activation of R1 is dependant on the ModeB being set to ModeB1. This event is an after event if the activation of a runnable R2 in SwcA is dependant on the ModeB being set to ModeB1.</para>
		/// </summary>
		IRModeInAtomicSwcInstanceRefCollection ModeIrefs {get;}
		/// <summary>
		/// The activation that this event models.
		/// </summary>
		ModeActivationKind Activation {get;set;}
				
		/// <summary>
		/// Check container for existing Activation
		/// </summary>
		bool HasActivation {get;set;}
	 }
}
