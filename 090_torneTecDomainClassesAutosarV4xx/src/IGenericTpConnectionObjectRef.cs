namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Provides references to <see cref="GenericTpConnection"/> objects with the help of their path.
	/// </summary>
	public partial interface IGenericTpConnectionObjectRef : IAutosarObject, IAutosarObjectRef, IRef
	{

		GenericTpConnectionSubtypesEnum Dest { get; set; }

		IGenericTpConnection Target { get; set; }

	}
}
