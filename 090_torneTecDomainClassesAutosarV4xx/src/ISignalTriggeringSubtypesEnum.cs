namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Specifies the subtypes specializing from element
	/// ISignalTriggering.ISignalTriggeringSubtypes
	/// </summary>
	public enum ISignalTriggeringSubtypesEnum
	{
		/// <summary>
		/// Holds only one value, so a reference of this kind has no subtype to choose.
		/// </summary>
		I_SIGNAL_TRIGGERING,
	}
}
