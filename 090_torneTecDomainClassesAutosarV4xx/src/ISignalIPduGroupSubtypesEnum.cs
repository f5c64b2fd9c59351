namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Specifies the subtypes specializing from element
	/// ISignalIPduGroup.ISignalIPduGroupSubtypes
	/// </summary>
	public enum ISignalIPduGroupSubtypesEnum
	{
		/// <summary>
		/// Holds only one value, so a reference of this kind has no subtype to choose.
		/// </summary>
		I_SIGNAL_I_PDU_GROUP,
	}
}
