namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Specifies the subtypes specializing from element
	/// ISignal.ISignalSubtypes
	/// </summary>
	public enum ISignalSubtypesEnum
	{
		/// <summary>
		/// Holds only one value, so a reference of this kind has no subtype to choose.
		/// </summary>
		I_SIGNAL,
	}
}
