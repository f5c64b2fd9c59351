namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Provides references to <see cref="FramePort"/> objects with the help of their path.
	/// </summary>
	public partial interface IFramePortObjectRef : IAutosarObject, IAutosarObjectRef, IRef
	{

		/// <summary>
		/// Dest records the expected subtype of the referenced frame port.
		/// </summary>
		FramePortSubtypesEnum Dest { get; set; }

		IFramePort Target { get; set; }

	}
}
