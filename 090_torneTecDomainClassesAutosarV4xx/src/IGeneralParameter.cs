namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="GeneralParameter"/>.
	/// </summary>
	public partial interface IGeneralParameter : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
	{

		/// <summary>
		/// The parameter's characteristics are held in a read-only collection.
		/// </summary>
		IPrmCharCollection PrmChars { get; }

	}
}
