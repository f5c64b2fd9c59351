namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Specifies the enumeration literals for
	/// ISignal.signalType.
	/// </summary>
	public enum ISignalTypeEnum
	{
		/// <summary>
		/// Picks between an array signal and a single primitive value signal.
		/// </summary>
		ARRAY,
		PRIMITIVE,
	}
}
