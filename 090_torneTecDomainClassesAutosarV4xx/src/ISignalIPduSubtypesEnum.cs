namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Specifies the subtypes specializing from element
	/// ISignalIPdu.ISignalIPduSubtypes
	/// </summary>
	public enum ISignalIPduSubtypesEnum
	{
		/// <summary>
		/// Holds only one value, so a reference of this kind has no subtype to choose.
		/// </summary>
		I_SIGNAL_I_PDU,
	}
}
