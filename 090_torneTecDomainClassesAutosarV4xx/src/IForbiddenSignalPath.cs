namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="ForbiddenSignalPath"/>.
	/// </summary>
	public partial interface IForbiddenSignalPath : IAutosarObject, ISignalPathConstraint, IHasVariationPoint, ISystemMapping_SignalPathConstraint
	{

		/// <summary>
		/// All three collections are read-only properties; the path constraint is edited through
		/// their contents.
		/// </summary>
		ISwcToSwcOperationArgumentsCollection Operations { get; }

		IPhysicalChannelObjectRefCollection PhysicalChannelRefs { get; }

		ISwcToSwcSignalCollection Signals { get; }

	}
}
