namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="ForeignModelReference"/>.
	/// </summary>
	public partial interface IForeignModelReference : IAutosarObject
	{

		/// <summary>
		/// Base, Dest and Value are plain strings, so nothing here checks them against the model.
		/// </summary>
		string Base { get; set; }

		string Dest { get; set; }

		string Value { get; set; }

	}
}
