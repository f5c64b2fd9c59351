namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="GenericModelReference"/>.
	/// </summary>
	public partial interface IGenericModelReference : IAutosarObject
	{

		/// <summary>
		/// Base, Dest and Ref are strings that are not checked against the model here.
		/// </summary>
		string Base { get; set; }

		string Dest { get; set; }

		string Ref { get; set; }

	}
}
