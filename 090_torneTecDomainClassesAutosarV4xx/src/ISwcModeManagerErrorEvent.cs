namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This event indicates an error in modeled runnable initiated mode requesting in a SWC (ModeSwCs or client in a ModeSwitchPort - Communication).
    /// </summary>
    public interface ISwcModeManagerErrorEvent : ISwcInternalBehavior_Event, IAbstractEvent, IAtpFeature, IIdentifiable, IReferrable, IRteEvent
    {
		/// <summary>
		/// The reference pointing to the mode group on which this mode switch error event is defined.
		/// </summary>
		IPModeGroupInAtomicSwcInstanceRef ModeGroupIref {get;set;}
		
		/// <summary>
		/// Creates a new mode group iref.
		/// </summary>
		/// <returns></returns>
		IPModeGroupInAtomicSwcInstanceRef CreateModeGroupIref();
	 }
}
