namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Specifies the subtypes specializing from element
	/// ISignalToIPduMapping.ISignalToIPduMappingSubtypes
	/// </summary>
	public enum ISignalToIPduMappingSubtypesEnum
	{
		/// <summary>
		/// Holds only one value, so a reference of this kind has no subtype to choose.
		/// </summary>
		I_SIGNAL_TO_I_PDU_MAPPING,
	}
}
