namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Provides references to <see cref="GeneralPurposePdu"/> objects with the help of their path.
	/// </summary>
	public partial interface IGeneralPurposePduObjectRef : IAutosarObject, IAutosarObjectRef, IRef
	{

		/// <summary>
		/// Dest records the expected subtype of the referenced PDU.
		/// </summary>
		GeneralPurposePduSubtypesEnum Dest { get; set; }

		IGeneralPurposePdu Target { get; set; }

	}
}
