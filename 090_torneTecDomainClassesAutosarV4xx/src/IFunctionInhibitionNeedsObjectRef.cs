namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Provides references to <see cref="FunctionInhibitionNeeds"/> objects with the help of their path.
	/// </summary>
	public partial interface IFunctionInhibitionNeedsObjectRef : IAutosarObject, IAutosarObjectRef, IRef
	{

		FunctionInhibitionNeedsSubtypesEnum Dest { get; set; }

		/// <summary>
		/// Setting Target points this reference at the given needs object.
		/// </summary>
		IFunctionInhibitionNeeds Target { get; set; }

	}
}
